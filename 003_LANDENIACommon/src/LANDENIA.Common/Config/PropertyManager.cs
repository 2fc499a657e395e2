/*
 * Loads a JSON asset of key-value properties and answers lookups by key, where a key can be stored
 * as a shared entry or with a platform suffix. Initialize must finish before any lookup: it picks
 * the suffix, parses the asset through JsonCollectProperty and fills the dictionary that
 * ContainsKey and Get read. Get checks existence through ContainsKey, then prefers the shared
 * entry over the suffixed one.
 */
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Utility;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Microsoft.Maui.Devices;

namespace LANDENIA.Common.Config
{
	/// <summary>
	/// Javaの設定ファイル(*.properties)ライクな読み取り専用のプロパティ管理クラス
	///
	/// 『Property.json』(Key-Value方式のjson)をリソースとして持ち、JSONファイルをKey-Valueで読み取る
	///
	///
	/// * Android/iOSのそれぞれのsuffixがついたプロパティはkeyから取得できる
	/// * Android/iOSの共通のプロパティでも使用可能
	/// * 使用可能な型がnull・Primitive型・Primitive型Array・String型のどれか
	///
	/// </summary>
	public class PropertyManager : IPropertyManager
	{
		/// <summary>Propertyファイルの名称</summary>
		private const string PROPERTY_FILENAME = "Property.json";
		/// <summary>OSがAndroidのときのsuffix</summary>
		private const string PLATFORM_SUFFIX_ANDROID = ".Android";
		/// <summary>OSがiOSのときのsuffix</summary>
		private const string PLATFORM_SUFFIX_IOS = ".iOS";

		/// <summary>プロパティファイル(jsonファイル)の中身を展開したもの</summary>
		private Dictionary<string, JValue>? _propertyDic;
		/// <summary>OSのsuffix</summary>
		private string _platformSuffix;

		/// <summary>
		/// 初期化
		/// </summary>
		public async Task Initialize()
		{

			// Every platform other than Android falls into the else branch and uses the iOS
			// suffix.
			if (DeviceInfo.Platform == DevicePlatform.Android)
			{
				_platformSuffix = PLATFORM_SUFFIX_ANDROID;
			}
			else
			{
				_platformSuffix = PLATFORM_SUFFIX_IOS;
			}

			try
			{
				string jsonStr = await FileManager.GetAssetsFileString(PROPERTY_FILENAME);
				JsonCollectProperty jsonCollectProperty = new JsonCollectProperty();

				jsonCollectProperty.Execute(jsonStr);

				// Copies the parsed entries into a new dictionary, so lookups do not read JsonDic
				// itself.
				_propertyDic = new Dictionary<string, JValue>(jsonCollectProperty.JsonDic);
			}
			catch (Exception ex)
			{
				// Any read or parse failure reaches callers as FwException, with the cause as its
				// inner exception.
				throw new FwException("初期化処理に失敗しました。", ex);
			}

		}

		/// <summary>
		/// 指定したKeyの値が存在するかどうか
		///
		/// Android/iOSのそれぞれのsuffixがついたプロパティがあった場合
		/// keyが存在するかどうかはtrueを返す
		///
		/// 従いOS別に一度判定してから、getメソッドで詳細を見ることを推奨
		///
		/// Android/iOSの共通のプロパティとOS別のプロパティのkeyがかぶった場合
		///
		/// 共通のプロパティが返却される。
		///
		/// </summary>
		/// <param name="key">プロパティKey</param>
		/// <returns>指定したKeyの値が存在するかどうか</returns>
		public bool ContainsKey(string key)
		{
			if (key == null)
			{
				throw new FwException("引数のKeyがNullです。");
			}

			// On Android, key "Timeout" matches either "Timeout" or "Timeout.Android".
			return _propertyDic.ContainsKey(key) || _propertyDic.ContainsKey(key + _platformSuffix);
		}

		/// <summary>
		/// 指定したKeyの値を返す汎用メソッド
		///
		/// Android/iOSのそれぞれのsuffixがついたプロパティはkeyから取得する
		///
		/// </summary>
		/// <typeparam name="T">取得する値の型</typeparam>
		/// <param name="key">プロパティKey</param>
		/// <returns>指定したKeyに対応する値</returns>
		public T Get<T>(string key)
		{
			if (key == null)
			{
				throw new FwException("引数のKeyがNullです。");
			}
			if (!ContainsKey(key))
			{
				throw new FwException("指定したKeyの値が存在しません。" + key);
			}

			// 共通プロパティがあるKey
			if (_propertyDic.TryGetValue(key, out JValue valAll))
			{
				// When both "Timeout" and "Timeout.Android" exist, the shared value is converted
				// to T and returned.
				return valAll.ToObject<T>();
			}
			// OSに対応したKey
			return _propertyDic[key + _platformSuffix].ToObject<T>();
		}
	}
}
