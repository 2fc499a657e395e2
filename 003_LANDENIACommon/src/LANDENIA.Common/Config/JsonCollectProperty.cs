/*
 * Flattens a JSON object into JsonDic, keyed by each leaf value's path: {"Api":{"Timeout":30}}
 * yields key "Api.Timeout" with JValue 30. Execute needs an object at the root, and any parse or
 * collection failure is rethrown as FwException.
 */
using LANDENIA.Common.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

//JSON文字列外だし(Key：パスの値がValue:Json文字列) 汎用クラス
namespace LANDENIA.Common.Config
{
	internal class JsonCollectProperty {

		public Dictionary<string, JValue> JsonDic { get; private set; }

		public JsonCollectProperty() {
			JsonDic = new Dictionary<string, JValue>();
		}

		public void Execute(string buf) {
			try {
				// Cleared first so a reused instance holds only the latest document's entries.
				JsonDic.Clear();
				//Json文字列を解析し、ルートノードからJsonパスを収集する
				JObject obj = JObject.Parse(buf);
				CollectProperties(obj);
			} catch (Exception e) {
				throw new FwException("JSON文字列の分析に失敗しました。", e);
			}
		}
		//Jsonファイル（リソース）に指定されたアプリ独自の定義情報からKey:Value を作成
		private void CollectProperties(JToken tkn) {
			switch (tkn.Type) {
				case JTokenType.Object:
					foreach (var jp in tkn.Children<JProperty>())
						CollectProperties(jp);  //子ノード分ループして呼出し
					break;
				case JTokenType.Property:
					CollectProperties(((JProperty)tkn).Value); //子ノート分
					break;
				// Arrays are skipped whole, so neither they nor their elements get entries.
				case JTokenType.Array:
					break;
				default:
					//Keyはパスの値、Valueは値として要素情報作成
					JsonDic.Add(tkn.Path, (JValue)tkn);
					break;
			}

		}
	}
}
