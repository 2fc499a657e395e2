/*
 * Marks the personal notice whose id is held in the business session as suppressed in the local
 * database, inside one transaction. The returned bool tells whether an existing record was
 * updated.
 */
using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl06
{
    public class Cscl060200Service : BaseModelService
    {
        /// <summary>
        /// Injected through the constructor; every database read and write in this service goes
        /// through it.
        /// </summary>
        private readonly IDbAccessService _dbAccess; 
        
        public Cscl060200Service(IDbAccessService dbAccess)
        {
            _dbAccess = dbAccess;
        }
        
        /// <summary>
        /// 「次回から表示しない」されたお知らせの更新
        /// </summary>
        public async Task<bool> ItemTransfer1Async()
        {
            // The session object is fetched once outside the transaction; its PersonalMessageId is
            // read only when the lambda runs.
            BizSessionInfo sessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            
            // The lambda returns Update's result when the record exists and false otherwise; the
            // method awaits and returns what ExecDbTransaction gives back.
            return await _dbAccess.ExecDbTransaction((crudProvider) =>
            {
                SuppressedPersonalNoticePopupRealm result = crudProvider.FindById<SuppressedPersonalNoticePopupRealm>(sessionInfo.PersonalMessageId);
                
                if (result != null)
                {
                    result.IsSuppressed = true;
                    return crudProvider.Update<SuppressedPersonalNoticePopupRealm>(result);
                }
                // No row for that id means there is nothing to mark, and no record is created
                // here.
                return false;

            });           
            
        }
    }
}
