 /*
  * Holds a campaign popup image as a raw byte array, written through SetProperty; it is null until
  * assigned.
  */
 namespace LANDENIA.Models.Cscl00
{
    public class Cscl000300Entity : BindableBase
    {
        /// <summary>
        /// キャンペーンポップアップ画像ファイル
        /// </summary>
        private byte[] _campaignImage;

        public byte[] CampaignImage
        {
            get => _campaignImage;
            set => SetProperty(ref _campaignImage, value);
        }
    }
}
