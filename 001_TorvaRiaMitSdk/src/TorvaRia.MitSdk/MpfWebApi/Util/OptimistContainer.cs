/*
 * Caches a per-card "optimist" value taken from two kinds of card-info responses and returns it
 * for later requests about the same card. Each SetOptimist overload fills its own list, one entry
 * per card. UpdateOptimist replaces a cached value when a later response header carries a new one,
 * and GetOptimist looks one up for an outgoing request. A request is routed to a list by its
 * service ID (ApiID + BusinessType) found in a platform-specific check list, and the card is then
 * found by idm. Until SetOptimist has run, updates change nothing and lookups return null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    internal class OptimistContainer
    {

        private const string TAG = nameof(OptimistContainer);

        /// <summary>
        /// Fixed at construction; it only chooses which pair of check lists the properties below
        /// return.
        /// </summary>
        private readonly RuntimePlatform _runtimePlatform;

        private ILogger _logger;

        /// <summary>
        /// Null until SetOptimist runs. Each SetOptimist call replaces the whole list, which
        /// discards values changed by UpdateOptimist.
        /// </summary>
        private List<OptimistInfo> _NAIQCI01_OptimistInfoList;
        private List<OptimistInfo> _NAVAMC01_OptimistInfoList;

        /// <summary>
        /// Any platform other than iOS reads the Android list, matching the constructor's fallback.
        /// </summary>
        private List<string> NAIQCI01_CheckList
        {
            get => _runtimePlatform == RuntimePlatform.iOS ? _iOS_NAIQCI01_CheckList : _Android_NAIQCI01_CheckList;
        }

        private List<string> NAVAMC01_CheckList
        {
            get => _runtimePlatform == RuntimePlatform.iOS ? _iOS_NAVAMC01_CheckList : _Android_NAVAMC01_CheckList;
        }

        /// <summary>
        /// Each entry is ApiID + BusinessType, such as "NIKAMD02" + "01" = "NIKAMD0201". For both
        /// platforms this list shares no entry with its NAVAMC01 counterpart.
        /// </summary>
        private List<string> _iOS_NAIQCI01_CheckList = new List<string>
        {
            "NIKAMD0201",
            "NIKAMD0202",
            "NIKAMD0203",
            "NIKAMD0204",
            "NIKAMD0205",
            "NIKAMD0211",
            "NIKAMD0221",
            "NIKAMD0222",
            "NIKAMD0231",
            "NIKAMD0301",
            "NIKAMD0302",
            "NIKAMD0311",
            "NIKAQT0301",
            "NIKHTK0100",
            "NIKHTK0301",
            "NIKHTK0303",
            "NIKHTK0304",
            "NIKHTK0305",
            "NIKHTK0306",
            "NIKHTK0308",
            "NIKHTK0607",
            "NIKHTK0700",
            "NIKHTK0900"
        };

        /// <summary>
        /// Same entries as the iOS list, with the second letter A instead of I.
        /// </summary>
        private List<string> _Android_NAIQCI01_CheckList = new List<string>
        {
            "NAKAMD0201",
            "NAKAMD0202",
            "NAKAMD0203",
            "NAKAMD0204",
            "NAKAMD0205",
            "NAKAMD0211",
            "NAKAMD0221",
            "NAKAMD0222",
            "NAKAMD0231",
            "NAKAMD0301",
            "NAKAMD0302",
            "NAKAMD0311",
            "NAKAQT0301",
            "NAKHTK0100",
            "NAKHTK0301",
            "NAKHTK0303",
            "NAKHTK0304",
            "NAKHTK0305",
            "NAKHTK0306",
            "NAKHTK0308",
            "NAKHTK0607",
            "NAKHTK0700",
            "NAKHTK0900"
        };

        /// <summary>
        /// Service IDs whose optimist is drawn from the NAVAMC01 list.
        /// </summary>
        private List<string> _iOS_NAVAMC01_CheckList = new List<string>
        {
            "NIKAQT0801",
            "NIVAMC0200"
        };

        private List<string> _Android_NAVAMC01_CheckList = new List<string>
        {
            "NAKAQT0801",
            "NAVAMC0200"
        };

        /// <summary>
        /// The logger is optional; with null, OutputLog does nothing.
        /// </summary>
        public OptimistContainer(RuntimePlatform runtimePlatform, ILogger logger = null)
        {
            _logger = logger;

            switch (runtimePlatform)
            {
                case RuntimePlatform.iOS:
                case RuntimePlatform.Android:
                    _runtimePlatform = runtimePlatform;
                    break;
                default:
                    // An unrecognised platform is treated as Android, so Android service IDs are
                    // matched.
                    _runtimePlatform = RuntimePlatform.Android;
                    OutputLog($"RuntimePlatform is fallbacked to {nameof(RuntimePlatform.Android)}.");
                    break;
            }
        }

        public void SetOptimist(GetSuicaCardInfoResponse response)
        {
            // One entry per card, in response order. A null response or CardList leaves the list
            // null, and a card without ConcurrencyControlInfo gets an entry with a null optimist.
            _NAIQCI01_OptimistInfoList = response?.CardList?.Select(card => new OptimistInfo(card.IDm, card.ConcurrencyControlInfo?.Optimist)).ToList();
            _NAIQCI01_OptimistInfoList?.ForEach(info => OutputLog($"{nameof(SetOptimist)} - (idm:{info.IDm}, optimist:{info.Optimist})"));
        }

        public void SetOptimist(GetBeforeChgCardInfoResponse response)
        {
            // Same as the overload above, but the value comes from UserInfo.Group.Optimist, and
            // this overload fills the other list.
            _NAVAMC01_OptimistInfoList = response?.CardList?.Select(card => new OptimistInfo(card.IDm, card.UserInfo?.Group?.Optimist)).ToList();
            _NAVAMC01_OptimistInfoList?.ForEach(info => OutputLog($"{nameof(SetOptimist)} - (idm:{info.IDm}, optimist:{info.Optimist})"));
        }

        public void UpdateOptimist(CommonRequestHeader requestHeader, CommonResponseHeader responseHeader, string idm)
        {
            // For example, ApiID "NAKAMD02" and BusinessType "01" give "NAKAMD0201".
            var serviceId = requestHeader.ApiID + requestHeader.BusinessType;
            var optimist = responseHeader.Optimist;
            // Returns with the cache unchanged when idm or the new value is null or empty, so a
            // response without an optimist keeps the old one.
            if (string.IsNullOrEmpty(idm)) { return; }
            if (string.IsNullOrEmpty(optimist)) { return; }

            // Both checks run, but the check lists share no entry, so at most one of them applies.
            if (NAIQCI01_CheckList.Contains(serviceId))
            {
                // Case-sensitive comparison; when an idm appears more than once, only the first
                // entry is updated.
                var info = _NAIQCI01_OptimistInfoList?.FirstOrDefault(i => string.Compare(i.IDm, idm) == 0);
                if (info != null)
                {
                    // Mutates the cached OptimistInfo in place, so the next GetOptimist for this
                    // idm sees the new value.
                    info.Optimist = responseHeader.Optimist;
                    OutputLog($"{nameof(UpdateOptimist)} - (serviceId:{serviceId}, idm:{info.IDm}, optimist:{info.Optimist})");
                }
            }

            if (NAVAMC01_CheckList.Contains(serviceId))
            {
                var info = _NAVAMC01_OptimistInfoList?.FirstOrDefault(i => string.Compare(i.IDm, idm) == 0);
                if (info != null)
                {
                    info.Optimist = responseHeader.Optimist;
                    OutputLog($"{nameof(UpdateOptimist)} - (serviceId:{serviceId}, idm:{info.IDm}, optimist:{info.Optimist})");
                }
            }
        }

        /// <summary>
        /// Returns null when the service ID is in neither list, when the list is still unset, or
        /// when no card matches. A matched card may itself hold a null value.
        /// </summary>
        public string GetOptimist(CommonRequestHeader requestHeader, string idm)
        {
            var serviceId = requestHeader.ApiID + requestHeader.BusinessType;
            // Unlike UpdateOptimist, idm is not checked for empty here. A null idm matches only an
            // entry whose IDm is also null.
            if (NAIQCI01_CheckList.Contains(serviceId))
            {
                var info = _NAIQCI01_OptimistInfoList?.FirstOrDefault(i => string.Compare(i.IDm, idm) == 0);
                if (info != null)
                {
                    OutputLog($"{nameof(GetOptimist)} - (serviceId:{serviceId}, idm:{info.IDm}, optimist:{info.Optimist})");
                    return info.Optimist;
                }
            }

            if (NAVAMC01_CheckList.Contains(serviceId))
            {
                var info = _NAVAMC01_OptimistInfoList?.FirstOrDefault(i => string.Compare(i.IDm, idm) == 0);
                if (info != null)
                {
                    OutputLog($"{nameof(GetOptimist)} - (serviceId:{serviceId}, idm:{info.IDm}, optimist:{info.Optimist})");
                    return info.Optimist;
                }
            }

            // Also reached when the matching list is null because SetOptimist has not run yet.
            OutputLog($"{nameof(GetOptimist)} - not found. (serviceId:{serviceId}, idm:{idm})");
            return null;
        }

        private void OutputLog(string message)
        {
            // The null-conditional call makes logging a no-op without a logger.
            _logger?.Debug(TAG, message);
        }

        /// <summary>
        /// IDm is fixed, while Optimist has a setter so UpdateOptimist can change a value without
        /// rebuilding the list.
        /// </summary>
        internal class OptimistInfo
        {
            public string IDm { get; }
            public string Optimist { get; set; }
            public OptimistInfo(string idm, string optimist) { IDm = idm; Optimist = optimist; }
        }
    }
}
