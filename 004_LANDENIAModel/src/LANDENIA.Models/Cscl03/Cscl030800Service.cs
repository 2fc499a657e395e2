/*
 * Reserves a student commuter pass through the SDK for the selected card. The request is built
 * from the business session: the start date and period, plus the school, addresses and student
 * card front taken from the school application info.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL0308(通学定期券申込完了)のサービス
    /// </summary>
    public class Cscl030800Service : BaseModelService
    {
        /// <summary>
        /// 申込内容(学校・住所・学生証、使用開始日・期間)で通学定期券を予約します。
        /// </summary>
        public async Task OnFrontNavigatingInitialize()
        {
            // The session entry, its SchoolCommuterPassApplicationInfo and its
            // CommuterPassStartDatePeriod are read without null checks, so they must be stored
            // before this runs.
            var bizSession = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var school = bizSession.SchoolCommuterPassApplicationInfo;
            // Period is a string, and TryParse turns it into TermOfValidity: "6" gives 6, while
            // null or text that is not an integer gives 0 instead of throwing. StudentCardFront
            // takes StudentIdCardDataHead.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.ReserveStudentCommuterPassAsync, new ReserveStudentCommuterPassParameters
            {
                CardList = new ReserveStudentCommuterPassParameters.CardListItem
                {
                    MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier(),
                    CommuterPassInfo = new ReserveStudentCommuterPassParameters.CardListItem.CommuterPassStudentInfo
                    {
                        TicketFace = new ReserveStudentCommuterPassParameters.CardListItem.TicketFaceResponse
                        {
                            StartDate = bizSession.CommuterPassStartDatePeriod.StartDate,
                            TermOfValidity = int.TryParse(bizSession.CommuterPassStartDatePeriod.Period, out var period) ? period : 0
                        },
                        StudentInfo = new ReserveStudentCommuterPassParameters.CardListItem.CommuterPassStudentInfo.StudentAndSchoolInfo
                        {
                            SchoolName = school.SchoolName,
                            SchoolAddress = school.SchoolAddress,
                            StudentAddress = school.StudentAddress,
                            StudentCardFront = school.StudentIdCardDataHead
                        }
                    }
                }
            });
        }
    }
}
