/*
 * Fetches commuter-pass information through the card SDK and stores each result in the business
 * session. The new-route call builds its request inline from three parts: business type
 * NEW_PURCHASE, the selected card's MiT card identifier, and the token that the token-generation
 * step stored for that card. If there is no token result or no matching card, Token is sent as
 * null. The known-route call takes its parameters whole from
 * BusinessManager.KnownRouteParameters().
 */
#pragma warning disable IDE0130
namespace LANDENIA.Models.Cscl03;
#pragma warning restore

using System;
using System.Threading.Tasks;
using FM = TorvaRia.MitSdk;
using FON = Newtonsoft.Json.JsonConvert;
using ZCH = LANDENIA.Common.Logger.Logger;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Common.Session;

/// <summary>
/// SelectedMitCardIdentifier is a computed property that re-reads the user session on each access,
/// so it follows any change to the selected card.
/// </summary>
public class Cscl030200Service : BaseModelService
{
	/// <summary>
	/// 選択中ICカードのMiTカード識別子
	/// </summary>
	private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

	/// <summary>
	/// 定期券購入結果画面
	/// </summary>
	public async Task GetCommuterPassInfoOfNewRouteAsync()
	{
		// SDKから定期券情報取得（新規購入用）を呼び出す
		FM.GetCommuterPassInfoOfNewRouteResult getCommuterPassInfoOfNewRouteResult =
			await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfNewRouteAsync, new FM.GetCommuterPassInfoOfNewRouteParameters
			{
				BusinessType = FM.GetCommuterPassInfoOfNewRouteParameters.BusinessTypes.NEW_PURCHASE,
				CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier, TokenInfo = new() { Token = BusinessManager.Session.Get<IBusinessSessionStore, FM.GenerateCommuterPassTokenResult>()?.CardList?.Find(c => c.MitCardIdentifier == SelectedMitCardIdentifier)?.TokenInfo?.Token } }
			});
		// 結果をログ出力
		ZCH.Info("FM.MoveMitSdk.GetCommuterPassInfoOfNewRouteAsync(定期券情報取得（新規購入用API）)");
		// API結果をセッションに格納する
		BusinessManager.Session.Put<IBusinessSessionStore, FM.GetCommuterPassInfoOfNewRouteResult>(getCommuterPassInfoOfNewRouteResult);
	}

	/// <summary>
	/// 定期券更新結果画面
	/// </summary>
	public async Task GetCommuterPassInfoOfKnownRouteAsync()
	{
		// SDKから定期券情報取得を呼び出す
		FM.GetCommuterPassInfoOfKnownRouteResult getCommuterPassInfoOfKnownRouteResult =
			await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync, BusinessManager.KnownRouteParameters());
		// 結果をログ出力
		ZCH.Info($"FM.MoveMitSdk.GetCommuterPassListAsync,Result(GetCommuterPassListResult)");
		// Unlike the new-route call, this method serializes the full result to the log before
		// storing it.
		ZCH.Info(FON.SerializeObject(getCommuterPassInfoOfKnownRouteResult));
		BusinessManager.Session.Put<IBusinessSessionStore, FM.GetCommuterPassInfoOfKnownRouteResult>(getCommuterPassInfoOfKnownRouteResult);
	}
}
