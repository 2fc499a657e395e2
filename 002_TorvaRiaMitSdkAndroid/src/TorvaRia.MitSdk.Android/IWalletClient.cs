/*
 * Declares the wallet operations on cards: checking the FeliCa version and device support, reading
 * card lists, properties, access data and histories by card ID, and issuing, accessing, deleting
 * and updating the balance of cards. Every method returns a Task, and several list queries take an
 * optional useCache flag. With no access modifier, the interface is internal to its assembly.
 */
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android
{
    interface IWalletClient
    {
        /// <summary>
        /// Settable and separate from GetCurrentAccountHash; nothing here links the two, so
        /// implementations decide when it is refreshed.
        /// </summary>
        string CachedCurrentAccountHash { get; set; }
        Task<FelicaVersionCheckResult> CheckFelicaVersion(string mfiLowestVersion);
        Task<ISeInfo> GetSeInfo();
        Task<int> IdentifyService();
        Task Disconnect();
        Task<bool> IsGPSupportedDevice();
        Task<List<CardProperty>> GetCardProperties(List<string> cidList, bool useCache = false);
        Task<List<AccessCheckInfo>> GetAccessCheckInfo(List<string> cidList, bool useCache = false);
        Task<List<CardHistory>> GetCardHistories(List<string> cidList, bool useCache = false);
        Task<LastUseInfo> GetLastUseInfo(string cid);
        Task<ICard> IssueNewCard(string linkageData, string otp);
        Task<List<ICard>> GetCardList(bool useCache, bool withProvisionServerOperation = false);
        Task CardAccess(string cid, string linkageData);
        Task CardDelete(string cid, string linkageData);
        Task<bool> ProvisionServerOperation();
        Task<string> GetCurrentAccountHash();
        Task<bool> HasEmptyICCardSlot();
        /// <summary>
        /// Second IssueNewCard overload, taking an IDm, card ID and amount in place of linkage data
        /// and an OTP.
        /// </summary>
        Task<ICard> IssueNewCard(string idm, string cid, int amount);
        Task UpdateBalance(string cid, int amount);
        Task<int?> GetDummyGroupUserNumberAsync();
    }
}
