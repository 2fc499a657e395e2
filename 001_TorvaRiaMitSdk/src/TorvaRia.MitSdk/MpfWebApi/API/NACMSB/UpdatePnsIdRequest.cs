/*
 * Builds the JSON body for the push-notification handle update. It collects cards by idm and a
 * device-info object holding the handle. ToJson writes them under payload after setting the fixed
 * API ID and business type in the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
	internal class UpdatePnsIdRequest
	{
		public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
		private List<Object> _cardList = new List<Object>();
		private Object _deviceInfo;
		
		public const string BusinessType = "00";
		public static string APIID
		{
			get
			{
				return ApplicationID.NACMSB18;
			}
		}
		
		public void AddCard(string idm)
		{
			_cardList.Add(new
			{
				idm = idm
			});
		}

        /// <summary>
        /// Each call replaces the earlier device info; if it is never called, deviceInfo is null
        /// and NullValueHandling.Ignore leaves it out of the payload.
        /// </summary>
        public void SetPnsHandle(string pnsid)
        {
			_deviceInfo = new
			{
				pnsHandle = pnsid
            };
		}
		
		public string ToJson()
		{
			var settings = new JsonSerializerSettings
			{
				Formatting = Formatting.Indented,
				NullValueHandling = NullValueHandling.Ignore,
				ContractResolver = new CamelCasePropertyNamesContractResolver()
			};
			Header.ApiID = APIID;
			Header.BusinessType = BusinessType;
			
			return (JsonConvert.SerializeObject(new
			{
				header = Header,
				payload = new
				{
					cardList = _cardList.ToArray(),
					deviceInfo = _deviceInfo
				}
			}, settings));
		}
	}
}
