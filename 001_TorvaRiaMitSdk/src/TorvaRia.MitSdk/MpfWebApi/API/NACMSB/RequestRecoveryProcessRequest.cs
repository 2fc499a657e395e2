/*
 * Builds the JSON body for the recovery-process request. Callers add cards one at a time, and
 * Header can be filled before the call. ToJson then stamps the fixed API ID and business type into
 * the header and writes the header with a payload holding the card list.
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
	internal class RequestRecoveryProcessRequest
	{
		public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
		private List<Object> _cardList = new List<Object>();
		
		public const string BusinessType = "00";
		public static string APIID
		{
			get
			{
				return ApplicationID.NACMSB01;
			}
		}
		
		public void AddCard(string idm, string cid)
		{
			_cardList.Add(new
			{
				idm = idm,
				cid = cid
			});
		}
		
		/// <summary>
		/// A null inOut or shinkansenInOut is dropped from the output by NullValueHandling.Ignore,
		/// so inOutStatus can be written as an empty object.
		/// </summary>
		public void AddCard(string idm, string cid, bool? inOut, bool? shinkansenInOut)
		{
			_cardList.Add(new
			{
				idm = idm,
				cid = cid,
				icChipAccess = new
				{
					inOutStatus = new
					{
						inOut = inOut,
						shinkansenInOut = shinkansenInOut
					}
				}
			});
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
					cardList = _cardList.ToArray()
				}
			}, settings));
		}
	}
}
