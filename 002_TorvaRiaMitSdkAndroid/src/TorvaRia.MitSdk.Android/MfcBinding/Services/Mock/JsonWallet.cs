/*
 * Keeps an in-memory mock wallet of FeliCa cards and mirrors it to a JSON file. LoadAsync reads
 * the file through LoadJObjectAsync and maps its FeliCa, Cards and DummyIssueInfo sections onto
 * properties with ParseFelica and ParseCard. Callers then change the card list with the find, add,
 * remove, issue and balance methods, which touch memory only. SaveAsync writes the state back: it
 * rereads the current file and, when the file has a Cards array, merges cards into it by
 * MitCardIdentifier with UpdateJWalletBy, so keys the mapping does not know survive. Otherwise it
 * builds a fresh document with ParseJObject, and both write paths go through ReplaceBy, whose key
 * names must stay paired with the ones ParseCard reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;

internal static class JsonWalletExtensions
{
    /// <summary>
    /// Writes the card's fields onto an existing or new JObject and returns that same object; keys
    /// it does not set, such as LastUseDateTime or CardPosition, keep whatever the object already
    /// held. Enums are written as their names, which ParseCard reads back with Enum.Parse.
    /// walletCard.Property must be non-null.
    /// </summary>
    private static JObject ReplaceBy(this JObject card, JsonWallet.Card walletCard)
    {
        card["MitCardIdentifier"] = walletCard.Cid;
        // Only a foreground position counts as main, and ParseCard turns IsMainCard back into
        // foreground or background, so pending, not-applicable and not-exist positions come back
        // as background unless a CardPosition key is present.
        card["IsMainCard"] = walletCard.CardPosition == JsonWallet.eCardPosition.positionForeground;
        card["IDm"] = walletCard.IDm;
        card["CardStatus"] = walletCard.CardStatus.ToString();
        card["Task"] = walletCard.Task.ToString();
        card["SpStatus"] = walletCard.SpStatus.ToString();
        card["ServiceID"] = walletCard.ServiceId;
        card["ReissuePossibility"] = walletCard.ReissuePossibility;

        // card properties
        card["IsBalanceAllowedForCommute"] = walletCard.Property.IsBalanceAllowedForCommute;
        card["IsBlacklisted"] = walletCard.Property.IsBlacklisted;
        card["IsLowBalanceGateNotificationEnabled"] = walletCard.Property.IsLowBalanceGateNotificationEnabled;
        card["Balance"] = walletCard.Property.Balance;
        card["IsInStation"] = walletCard.Property.IsInStation;
        // The JSON names here and on the next line differ from the property names; ParseCard reads
        // the same JSON names, so rename both places together.
        card["IsInShinkansenStation"] = walletCard.Property.IsInBulletTrainStation;
        card["IsShinkansenBySFEnabled"] = walletCard.Property.IsTouchDeGoShinkansenEnabled;

        // card history
        if (walletCard.History != null)
        {
            // When History is null the HistoryData key is left untouched, so a merged card keeps
            // the history already in the file.
            card["HistoryData"] = new JArray(walletCard.History.HistoryDataList);
        }

        return card;
    }

    /// <summary>
    /// Builds a complete wallet document from scratch, used when there is no file to merge into.
    /// Only SeInfo, CurrentAccountHash, GroupUserNumber and the cards are written; IdentifyService,
    /// IsFelicaSupported, the version strings, ServiceId and WalletAppId are not, so reading this
    /// file back cannot restore them.
    /// </summary>
    public static JObject ParseJObject(this JsonWallet wallet)
    {
        var jWallet = new JObject
        {
            ["FeliCa"] = new JObject()
        };

        jWallet["FeliCa"]["SeInfo"] = new JObject();
        jWallet["FeliCa"]["SeInfo"]["SeId"] = wallet.SeId;
        jWallet["FeliCa"]["SeInfo"]["PlatformType"] = wallet.PlatformType;
        jWallet["FeliCa"]["SeInfo"]["SepId"] = wallet.SepId;
        jWallet["FeliCa"]["SeInfo"]["SeType"] = wallet.SeType;

        jWallet["FeliCa"]["CurrentAccountHash"] = wallet.CurrentAccountHash;

        jWallet["DummyIssueInfo"] = new JObject();
        jWallet["DummyIssueInfo"]["GroupUserNumber"] = wallet.DummyGroupUserNumber;

        var cards = new JArray(wallet.CardList.Select(c => ReplaceBy(new JObject(), c)));
        jWallet.Add("Cards", cards);

        return jWallet;
    }

    /// <summary>
    /// Merges the wallet's cards into a previously loaded document and returns it, or returns null
    /// when there is no Cards array, which makes SaveAsync rebuild with ParseJObject. Only Cards is
    /// changed; the file's FeliCa and DummyIssueInfo sections keep their existing content even if
    /// the wallet's properties differ.
    /// </summary>
    public static JObject UpdateJWalletBy(this JObject tempJObject, JsonWallet wallet)
    {
        if (tempJObject == null)
        {
            return null;
        }

        if (!tempJObject.ContainsKey("Cards"))
        {
            return null;
        }

        if (tempJObject["Cards"] is not JArray cards)
        {
            return null;
        }

        // Ids not yet written to the document; each id matched below is removed, and whatever
        // remains afterwards is appended as a new card.
        var cardIdentifiers = new List<string>(
            wallet.CardList.Select(c => c.Cid)
        );

        // Walks backwards so that removing cards[i] does not shift entries still to be visited.
        for (var i = cards.Count - 1; 0 <= i; i--)
        {
            var jCard = cards[i];

            // Non-object entries and comment entries marked with "#" stay in place unchanged,
            // matching ParseCard, which skips them on load.
            if (jCard is not JObject card || card.ContainsKey("#"))
            {
                continue;
            }

            var replaceCardIdentifier = cardIdentifiers.FirstOrDefault(id =>
                id != null && id.Equals(card["MitCardIdentifier"].ToObject<string>())
            );

            // Example: the file holds A, B, C and the wallet holds C, A, D. C and A are rewritten
            // in place, B is removed and D is appended, giving A, C, D. If the file holds one id
            // twice, the entry nearer the end is updated and the earlier one is removed, because
            // its id was already consumed.
            if (replaceCardIdentifier != null)
            {
                card.ReplaceBy(wallet.CardList.First(c => c.Cid.Equals(replaceCardIdentifier)));
                cardIdentifiers.Remove(replaceCardIdentifier);
            }
            else
            {
                cards[i].Remove();
            }
        }

        // Ids left here belong to wallet cards absent from the file; each is looked up by Cid and
        // written as a new object at the end of the array.
        foreach (var id in cardIdentifiers)
        {
            cards.Add(
                new JObject().ReplaceBy(wallet.CardList.First(c => c.Cid.Equals(id))));
        }

        return tempJObject;
    }
}

/// <summary>
/// Holds the wallet state for one JSON file path; card operations act on _cardList and reach the
/// file only when SaveAsync runs.
/// </summary>
internal sealed class JsonWallet
{
    /// <summary>
    /// One wallet entry; Property carries the balance and flags, and History holds raw history
    /// strings and is null when the file had no HistoryData.
    /// </summary>
    internal class Card
    {
        public string IDm { get; set; }

        public string Cid { get; set; }

        public eCardPosition CardPosition { get; set; }

        public eCardStatus CardStatus { get; set; }

        public bool ReissuePossibility { get; set; }

        public string ServiceId { get; set; }

        public eCardTask Task { get; set; }

        /// <summary>
        /// Set by IssueNewCardAsync, but neither written by ReplaceBy nor read by ParseCard, so it
        /// does not survive a save and reload.
        /// </summary>
        public string WalletAppId { get; set; }

        public eCardSpStatus SpStatus { get; set; }

        public CardProperty Property { get; set; }

        public CardHistory History { get; set; }
    }

    #region Private meta values

    /// <summary>
    /// SERVICE_ID is both the default ServiceId value and the key ParseFelica reads it from; both
    /// constants are also the fallbacks when the FeliCa section lacks those keys.
    /// </summary>
    private const string SERVICE_ID = "ServiceId";
    private const string WALLET_APP_ID = "WalletJsonAppId";

    private IMitSdkLogger MfiLogger { get; }

    private string WalletJsonFilePath { get; }

    #endregion

    #region Felica params

    public int IdentifyService { get; set; }

    public bool IsFelicaSupported { get; set; } = true;

    public string MfcVersion { get; set; } = "3.0.0";

    public string MfiClientVersion { get; set; } = "33.23.10";

    public string ServiceId { get; set; } = SERVICE_ID;

    public string WalletAppId { get; set; } = WALLET_APP_ID;

    public string DefaultIDm { get; set; } = "1234123412341234";

    public string PlatformType { get; set; } = "TestPlatForm";

    public string SepId { get; set; } = "123456";

    public string SeId { get; set; } = "1234567890123456";

    public string SeType { get; set; } = "10";

    /// <summary>
    /// Stays null when the file has no DummyIssueInfo.GroupUserNumber, and ParseJObject then writes
    /// a JSON null.
    /// </summary>
    public int? DummyGroupUserNumber { get; set; }

    public List<Card> CardList
    {
        get => _cardList;
        set => _cardList = value;
    }

    /// <summary>
    /// Shared by every CRUD method; the CardList setter swaps the reference, so a list assigned
    /// there is the one later calls modify.
    /// </summary>
    private List<Card> _cardList = new ();

    public string CurrentAccountHash { get; set; } = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    #endregion

    public JsonWallet(
        string walletJsonFilePath,
        IMitSdkLogger logger)
    {
        WalletJsonFilePath = walletJsonFilePath;
        MfiLogger = logger;
    }

    #region CRUD operations

    /// <summary>
    /// Returns false without touching state when the path is empty, the file is missing or its text
    /// does not parse as a JSON object. Each section is optional and an absent one leaves current
    /// values, while a present Cards array replaces the whole card list. Enum.Parse in ParseCard
    /// throws on an unknown or null status name, and that exception leaves this method.
    /// </summary>
    public async Task<bool> LoadAsync()
    {
        if (string.IsNullOrEmpty(WalletJsonFilePath) || !File.Exists(WalletJsonFilePath))
        {
            return false;
        }

        var wallet = await LoadJObjectAsync();

        if (wallet == null)
        {
            return false;
        }

        if (wallet.ContainsKey("FeliCa"))
        {
            if (wallet["FeliCa"] is JObject felicaObj)
            {
                ParseFelica(felicaObj);
            }
        }

        if (wallet.ContainsKey("Cards"))
        {
            var jCards = wallet["Cards"];

            if (jCards is JArray cards)
            {
                // Comment entries and null results from ParseCard are dropped, so indices in
                // memory need not match those in the file.
                _cardList.Clear();
                _cardList.AddRange(
                    cards.OfType<JObject>()
                        .Select(ParseCard)
                        .Where(x => x != null)
                );
            }
        }
        
        if (wallet.ContainsKey("DummyIssueInfo"))
        {
            if (wallet["DummyIssueInfo"] is JObject dummyIssueInfoObj)
            {
                DummyGroupUserNumber = dummyIssueInfoObj["GroupUserNumber"]?.ToObject<int?>();
            }
        }
        
        return true;
    }

    /// <summary>
    /// Returns the parsed root object, or null when the file is absent or its content cannot be
    /// parsed; parse errors are caught and only reported on the console.
    /// </summary>
    private async Task<JObject> LoadJObjectAsync()
    {
        if (!string.IsNullOrEmpty(WalletJsonFilePath) && File.Exists(WalletJsonFilePath))
        {
            using (FileStream file = File.OpenRead(WalletJsonFilePath))
            using (var reader = new StreamReader(file, System.Text.Encoding.UTF8))
            {
                var walletJson = await reader.ReadToEndAsync().ConfigureAwait(false);
                try
                {
                    return JObject.Parse(walletJson);
                }
                catch
                {
                    Console.WriteLine("failed to load Wallet.json");
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Creates the target directory if needed, then rereads the file so unknown keys survive; the
    /// merge through UpdateJWalletBy is tried first and ParseJObject is the fallback. Returns true
    /// whenever it completes, and I/O failures surface as exceptions.
    /// </summary>
    public async Task<bool> SaveAsync()
    {
        var dir = Path.GetDirectoryName(WalletJsonFilePath);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }

        var currentJson = await LoadJObjectAsync().ConfigureAwait(false);
        JObject jWallet = null;

        if (currentJson != null)
        {
            jWallet = currentJson.UpdateJWalletBy(this);
        }

        if (jWallet == null)
        {
            jWallet = this.ParseJObject();
        }

        var walletJsonText = jWallet.ToString(Formatting.Indented);
        var walletJsonBuffer = System.Text.Encoding.UTF8.GetBytes(walletJsonText);

        // Overwrites the whole file in one call with indented UTF-8 text.
        await File.WriteAllBytesAsync(WalletJsonFilePath, walletJsonBuffer).ConfigureAwait(false);

        return true;
    }

    /// <summary>
    /// Matches with string.Compare, which is culture-sensitive and treats two nulls as equal, so a
    /// null cid finds a card whose Cid is null. Completes synchronously.
    /// </summary>
    public async Task<Card> FindCardAsync(string cid)
    {
        return await Task.FromResult(
           _cardList?.FirstOrDefault(c => string.Compare(cid, c.Cid) == 0)
        );
    }

    /// <summary>
    /// An existing card with the same Cid is replaced at its index so order is kept, e.g. [A, B, C]
    /// plus a new B' gives [A, B', C]; passing the same instance again leaves the list unchanged.
    /// Throws ArgumentException for null.
    /// </summary>
    public async Task<Card> AddCardAsync(Card card)
    {
        if (card == null)
        {
            throw new ArgumentException("card is null.");
        }

        var existCard = await FindCardAsync(card.Cid);

        if (existCard == null)
        {
            _cardList.Add(card);
        }
        else if (card != existCard)
        {
            var index = _cardList.IndexOf(existCard);
            // Inserting first pushes the old card to index + 1, and Remove then deletes it by
            // reference.
            _cardList.Insert(index, card);
            _cardList.Remove(existCard);
        }

        return await Task.FromResult(card);
    }

    /// <summary>
    /// Returns the removed card, or null when no card has that cid; the change stays in memory
    /// until SaveAsync.
    /// </summary>
    public async Task<Card> RemoveCardAsync(string cid)
    {
        var card = await FindCardAsync(cid);

        if (card != null)
        {
            _cardList.Remove(card);
        }

        return await Task.FromResult(card);
    }

    /// <summary>
    /// Creates a foreground, active card with the issue task, amount as its starting balance and an
    /// empty history, then adds it through AddCardAsync, so an existing card with the same cid is
    /// replaced at its position.
    /// </summary>
    public async Task<Card> IssueNewCardAsync(
       string idm,
       string cid,
       int amount)
    {
        var tempProperty = new CardProperty
        {
            Cid = cid,
            Balance = amount,
            IsInStation = false,
            IsInBulletTrainStation = false,
            IsBalanceAllowedForCommute = true,
            IsLowBalanceGateNotificationEnabled = true,
            IsTouchDeGoShinkansenEnabled = false,
            IsBlacklisted = false
        };
        var tempCardHistory = new CardHistory
        {
            Cid = cid,
            HistoryDataList = new List<string>()
        };
        var newCard = new Card
        {
            IDm = idm,
            Cid = cid,
            ServiceId = this.ServiceId,
            CardPosition = eCardPosition.positionForeground,
            CardStatus = eCardStatus.statusActive,
            Task = eCardTask.taskIssue,
            ReissuePossibility = true,
            WalletAppId = this.WalletAppId,
            SpStatus = eCardSpStatus.spStatusUnknown,
            Property = tempProperty,
            History = tempCardHistory
        };

        return await this.AddCardAsync(newCard);
    }

    /// <summary>
    /// Changes only the in-memory balance and records no history; callers wanting a history entry
    /// call RecordHistory with the old balance, and SaveAsync to persist. Returns null when no card
    /// matches, and a card without Property comes back unchanged.
    /// </summary>
    public async Task<Card> UpdateBalanceAsync(string cid, int balance)
    {
        var card = await FindCardAsync(cid);

        if (card?.Property != null)
        {
            card.Property.Balance = balance;
        }

        return card;
    }

    /// <summary>
    /// 残高が変わった書込みを、チップと同じくSF利用履歴（サービスコード 090F）の最新ブロックとして記録する
    /// </summary>
    /// <param name="card">書込み後のカード</param>
    /// <param name="balanceBefore">書込み前の残高</param>
    public void RecordHistory(Card card, decimal balanceBefore)
    {
        // Decimal.ToInt32 drops any fraction and throws OverflowException outside the int range;
        // card and its Property must be non-null.
        var balance = Decimal.ToInt32(card.Property.Balance);
        if (balance == balanceBefore)
        {
            return;
        }

        card.History ??= new CardHistory { Cid = card.Cid, HistoryDataList = new List<string>() };
        var logs = card.History.HistoryDataList;
        // The newest entry sits at index 0, and its hex characters 26 to 29 are bytes 13 and 14,
        // the sequence; a previous value of 0005 yields 6, while an empty list or a first entry of
        // another length restarts at 1.
        var sequence = logs.Count > 0 && logs[0].Length == SFLogInfo.BlockSize * 2 ? Convert.ToInt32(logs[0].Substring(26, 4), 16) + 1 : 1;

        // [0] 端末種別, [1] 処理種別（チャージ／控除）, [4-5] 処理日付, [10-11] 処理後残高, [13-14] 連番
        var block = new byte[SFLogInfo.BlockSize];
        block[0] = 0x08;
        block[1] = (byte)(balance > balanceBefore ? 0x02 : 0x08);
        SFLogInfo.EncodeDate(DateTime.Today, block, 4);
        // Balance is stored low byte first in two bytes, so only its low 16 bits fit: 1500
        // (0x05DC) gives block[10] = 0xDC and block[11] = 0x05.
        block[10] = (byte)balance;
        block[11] = (byte)(balance >> 8);
        // The sequence is stored high byte first, the reverse of the balance; after 0xFFFF it
        // becomes 0x0000 because each cast keeps only the low byte.
        block[13] = (byte)(sequence >> 8);
        block[14] = (byte)sequence;

        // The block is stored as uppercase hex at the front, and the list is cut to 20 entries by
        // dropping the oldest.
        logs.Insert(0, Convert.ToHexString(block));
        if (logs.Count > 20)
        {
            logs.RemoveAt(20);
        }
    }

    #endregion

    #region Mapping methods

    /// <summary>
    /// Values missing from the section keep the object's current ones, except ServiceId and
    /// WalletAppId, which reset to the constants, and SeId, handled below.
    /// </summary>
    private void ParseFelica(JObject felicaObj)
    {
        this.IdentifyService = felicaObj["IdentifyService"]?.ToObject<int>() ?? this.IdentifyService;
        this.IsFelicaSupported = felicaObj["IsFelicaSupported"]?.ToObject<bool>() ?? this.IsFelicaSupported;
        this.MfcVersion = felicaObj["MfcVersion"]?.ToString() ?? this.MfcVersion;
        this.MfiClientVersion = felicaObj["MfiClientVersion"]?.ToString() ?? this.MfiClientVersion;
        this.ServiceId = felicaObj[SERVICE_ID]?.ToString() ?? SERVICE_ID;
        this.WalletAppId = felicaObj["WalletAppId"]?.ToString() ?? WALLET_APP_ID;
        CurrentAccountHash = felicaObj["CurrentAccountHash"]?.ToString() ?? CurrentAccountHash;
        // SeInfo
        if (felicaObj.ContainsKey("SeInfo"))
        {
            var seInfoObj = felicaObj["SeInfo"];
            this.PlatformType = seInfoObj["PlatformType"]?.ToString() ?? PlatformType;
            // SeId does not fall back to its current value: an absent key and an explicit JSON
            // null both set it to null.
            if (seInfoObj["SeId"] == null || seInfoObj["SeId"].Type == Newtonsoft.Json.Linq.JTokenType.Null)
            {
                this.SeId = null;
            }
            else
            {
                this.SeId = seInfoObj["SeId"].ToString();
            }

            this.SepId = seInfoObj["SepId"]?.ToString() ?? SepId;
            this.SeType = seInfoObj["SeType"]?.ToString() ?? SeType;
        }
    }

    /// <summary>
    /// Maps one card object to a Card, or returns null for comment entries marked with "#". Absent
    /// keys take defaults: status active, task none, SpStatus reissuable, balance 0, commute use
    /// and low-balance notification on, other flags off.
    /// </summary>
    private Card ParseCard(JObject card)
    {
        if (card == null)
        {
            return null;
        }

        // skip comment
        if (card.ContainsKey("#"))
        {
            return null;
        }

        string cid = null;
        if (card.ContainsKey("MitCardIdentifier"))
        {
            cid = card["MitCardIdentifier"]?.ToObject<string>();
        }

        var position = eCardPosition.positionForeground;
        var isMainCard = false;
        if (card.ContainsKey("IsMainCard"))
        {
            isMainCard = card["IsMainCard"]?.ToObject<bool>() ?? false;
        }

        // The foreground value set above is always overwritten here, so a card without IsMainCard
        // true becomes background.
        position = isMainCard ? eCardPosition.positionForeground : eCardPosition.positionBackground;

        string idm = null;
        if (card.ContainsKey("IDm"))
        {
            idm = card["IDm"]?.ToObject<string>();
        }
        var cardStatus = eCardStatus.statusActive;
        if (card.ContainsKey("CardStatus"))
        {
            cardStatus = (eCardStatus)Enum.Parse(
                                    typeof(eCardStatus),
                                    card["CardStatus"]?.ToObject<string>()
            );
        }
        var task = eCardTask.taskNone;
        if (card.ContainsKey("Task"))
        {
            task = (eCardTask)Enum.Parse(
                                    typeof(eCardTask),
                            card["Task"]?.ToObject<string>()
            );
        }
        var spStatus = eCardSpStatus.spStatusReissuable;
        if (card.ContainsKey("SpStatus"))
        {
            spStatus = (eCardSpStatus)Enum.Parse(
                                    typeof(eCardSpStatus),
                                    card["SpStatus"]?.ToObject<string>()
            );
        }
        var serviceId = card["ServiceID"]?.ToObject<string>();
        var reissuePossibility = false;
        if (card.ContainsKey("ReissuePossibility"))
        {
            reissuePossibility = card["ReissuePossibility"]?.ToObject<bool>() ?? false;
        }
        // CardPosition, when present, overrides the position derived from IsMainCard; ReplaceBy
        // never writes this key, so in a merged file an existing CardPosition value still decides
        // the position on reload.
        if (card.ContainsKey("CardPosition"))
        {
            position = (eCardPosition)Enum.Parse(
                                    typeof(eCardPosition),
                                    card["CardPosition"]?.ToObject<string>()
            );
        }

        // Properties
        var balance = card["Balance"]?.ToObject<decimal>() ?? 0;
        var isInStation = card["IsInStation"]?.ToObject<bool>() ?? false;
        var isInShinkansenStation = card["IsInShinkansenStation"]?.ToObject<bool>() ?? false;
        var isBlacklisted = card["IsBlacklisted"]?.ToObject<bool>() ?? false;
        var isBalanceAllowedForCommute = card["IsBalanceAllowedForCommute"]?.ToObject<bool>() ?? true;
        var isLowBalanceGateNotificationEnabled = card["IsLowBalanceGateNotificationEnabled"]?.ToObject<bool>() ?? true;
        var isTouchDeGoShinkansenEnabled = card["IsShinkansenBySFEnabled"]?.ToObject<bool>() ?? false;
        DateTime? lastUseDatetime = null;
        // LastUseDateTime is only read, never written back; an empty or unparsable value leaves it
        // null.
        var lastUseDatetimeString = card["LastUseDateTime"]?.ToString() ?? "";
        if (!string.IsNullOrEmpty(lastUseDatetimeString) && DateTime.TryParse(lastUseDatetimeString, out DateTime lastUse))
        {
            lastUseDatetime = lastUse;
        }

        var tempProperty = new CardProperty
        {
            IDm = idm,
            Cid = cid,
            Balance = balance,
            IsInStation = isInStation,
            IsInBulletTrainStation = isInShinkansenStation,
            IsBalanceAllowedForCommute = isBalanceAllowedForCommute,
            IsLowBalanceGateNotificationEnabled = isLowBalanceGateNotificationEnabled,
            IsTouchDeGoShinkansenEnabled = isTouchDeGoShinkansenEnabled,
            IsBlacklisted = isBlacklisted,
            LastUseDateTime = lastUseDatetime
        };

        CardHistory tempCardHistory = null;
        var historyDataList = new List<string>();

        // A single value becomes a one-entry list (an explicit JSON null gives one empty string),
        // an array becomes one string per element, and an absent key or an object leaves History
        // null.
        var jHistoryData = card["HistoryData"];
        if (jHistoryData is JValue jHistoryDataValue)
        {
            historyDataList.Add(jHistoryDataValue.ToString() ?? "");
            tempCardHistory = new CardHistory
            {
                Cid = cid,
                HistoryDataList = historyDataList
            };
        }
        else if (jHistoryData is JArray jHistoryDataJArray)
        {
            historyDataList.AddRange(
                jHistoryDataJArray.Select(
                    historyJson => historyJson.ToString() ?? ""
                )
            );

            tempCardHistory = new CardHistory
            {
                Cid = cid,
                HistoryDataList = historyDataList
            };
        }

        return new Card()
        {
            IDm = idm,
            Cid = cid,
            ServiceId = serviceId,
            CardPosition = position,
            CardStatus = cardStatus,
            Task = task,
            ReissuePossibility = reissuePossibility,
            SpStatus = spStatus,
            Property = tempProperty,
            History = tempCardHistory
        };
    }

    #endregion

    /// <summary>
    /// Values are explicit, but the file stores these four enums by name, so renaming a member
    /// breaks existing files while changing its number does not.
    /// </summary>
    public enum eCardPosition : int
    {
        positionForeground = 0x00,
        positionBackground = 0x01,
        positionPending = 0x02,
        positionNotApplicable = 0x03,
        positionNotExist = 0x04,
    }

    public enum eCardStatus : int
    {
        statusInProcess = 0x00,
        statusActive = 0x01,
        statusLost = 0x02,
        statusDeleted = 0x03,
    }

    public enum eCardTask : int
    {
        taskNone = 0x00,
        taskIssue = 0x01,
        taskEnable = 0x02,
        taskDisable = 0x03,
        taskPermanentDelete = 0x04,
        taskDelete = 0x05,
        taskSeAccess = 0x06,
    }

    public enum eCardSpStatus : int
    {
        spStatusReissuable = 0x01,
        spStatusUnreissuable = 0x02,
        spStatusPending = 0x03,
        spStatusUnknown = 0x04,
        spStatusNotApplicable = 0x05,
    }
}
