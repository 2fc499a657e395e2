/*
 * Parses the recovery-process response into its header and a list of cards, reading each card
 * field by path so that absent fields become null rather than errors.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
	internal class RequestRecoveryProcessResponse
	{
		public CommonResponseHeader Header { get; set; }
		public List<Card> CardList { get; set; }
		
		public static RequestRecoveryProcessResponse Parse(string json)
		{
			var response = new RequestRecoveryProcessResponse();
			JObject rsp = JObject.Parse(json);
			if( rsp.ContainsKey("header") )
			{
				response.Header = rsp["header"].ToObject<CommonResponseHeader>();
			}
			if( rsp.ContainsKey("payload") )
			{
                var list = new List<Card>();
                var vals = rsp.SelectToken("payload.cardList");
                // If cardList is missing or is not an array, the loop is skipped and CardList
                // becomes an empty list; it stays null only when payload itself is absent.
                if( vals is JArray )
				{
					foreach(var val in vals as JArray)
					{
						var idm = val.SelectToken("idm")?.ToObject<string>();
						var cid = val.SelectToken("cid")?.ToObject<string>();
						// businessID is read as int? so that a JSON null maps to null; a value
						// that cannot convert to an integer throws during ToObject.
						var businessID = val.SelectToken("icChipAccess.businessID")?.ToObject<int?>();
						var linkageData = val.SelectToken("icChipAccess.linkageData")?.ToObject<string>();
						list.Add(new Card(idm, cid, businessID, linkageData));
					}
				}
                response.CardList = list;
            }
			return response;
		}
		
		internal class Card
		{
			public string IDm { get; }
			public string Cid { get; }
			public int? BusinessID { get; }
			public string LinkageData { get; }

			public Card(string idm, string cid, int? businessID, string linkageData)
			{
				IDm = idm;
				Cid = cid;
				BusinessID = businessID;
				LinkageData = linkageData;
			}
		}
	}
}
