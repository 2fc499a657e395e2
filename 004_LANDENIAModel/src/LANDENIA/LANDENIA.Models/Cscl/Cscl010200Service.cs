using LANDENIA.Common;
using LANDENIA.Common.ExceptionEx;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Threading.Tasks;
using static LANDENIA.Common.SymbolConfig;

namespace LANDENIA.Models.Cscl01
{
    public class Cscl010200Service : BaseModelService
    {
        public async Task GetCardListAsync()
        {
            UserInfo user = UserInfo.GetInstance();

            var listResult = await CardReadLogic.GetCardListAsync();

            if (StaticConstants.ErrorKinds.NotError != listResult)
            {
                //エラー
                LastErrorId = ApiServiceId;
                LastErrorCanceled = true;
                throw (YRExceptionBase)listResult;
            }
            else
            {
                //処理無し
            }
        }
    }
}
