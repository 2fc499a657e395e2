namespace TorvaRia.MitSdk
{
  /// <summary>
  /// カード情報更新（アップロード済ICカード削除済み対応）に関する入力パラメータを表します。
  /// </summary>
  public sealed class UpdateICCardServiceInfoParameters
  {
    /// <summary>
    /// カードの情報リストを取得または設定します。
    /// <note type='Precondition'>
    /// 既定値はありません。
    /// </note>
    /// </summary>
    public CardListItem CardList { get; set; }

    /// <summary>
    /// カードの情報。
    /// </summary>
    public sealed class CardListItem
    {
      /// <summary>
      /// 対象メディアのカードIDを取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public string MitCardIdentifier { get; set; }

      /// <summary>
      /// サービス入力情報を取得または設定します。
      /// <note type='Precondition'>
      /// 既定値はありません。
      /// </note>
      /// </summary>
      public ServiceInputInfo ServiceInfo { get; set; }

      /// <summary>
      /// サービス入力情報。
      /// </summary>
      public sealed class ServiceInputInfo
      {
        /// <summary>
        /// 入力情報を取得または設定します。
        /// <note type='Precondition'>
        /// 既定値はありません。
        /// </note>
        /// </summary>
        public UserInputInfo InputInfo { get; set; }

        /// <summary>
        /// 入力情報。
        /// </summary>
        public sealed class UserInputInfo
        {
          /// <summary>
          /// 電子マネーを使っていいエリアかを示す値を取得または設定します。
          /// <note type='Precondition'>
          /// 既定値はありません。
          /// </note>
          /// </summary>
          public bool SfUsable { get; set; }

          /// <summary>
          /// ボイスガイドのON/OFF設定を取得または設定します。
          /// <note type='Precondition'>
          /// 省略可能です。
          /// 仕様にOFFの指定があった場合のみ、OFFを指定してください。
          /// 省略された場合は、ONとして扱います。
          /// </note>
          /// </summary>
          public bool VoiceGuidance { get; set; } = true;

          /// <summary>
          /// 新幹線連携のON/OFF設定を取得または設定します。
          /// <note type='Since'>
          /// V1.0.0
          /// </note>
          /// <note type='Precondition'>
          /// 省略可能です。
          /// 新幹線eチケット対応のみ設定を行います。
          /// 省略された場合は、新幹線連携はされないものとして扱います。
          /// </note>
          /// </summary>
          public bool? ShinkansenBySF { get; set; }
        }
      }
    }
  }
}
