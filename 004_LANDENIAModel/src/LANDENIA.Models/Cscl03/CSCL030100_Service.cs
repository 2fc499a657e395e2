/*
 * Runs the commuter-pass menu flow by calling the card SDK through BusinessManager.CallAsyncSdkApi
 * and moving data between the app, user and business session stores. Each SDK call builds its
 * parameters from session state, mostly the selected IC card's MiT card identifier, and logs the
 * request as JSON. It then puts the result into the business session, where the ItemTransfer
 * helpers read it back. ItemTransfer16 copies device card identifiers into AppInfo.DeviceCardList,
 * using an empty array when there are none, and ItemTransfer2 and ItemTransfer23 turn that list
 * into card-list requests. Order matters: EndOfBusinessProcessAsync fetches the menu, then changes
 * the selected card, then derives the credit-card state from the new selection.
 */
#pragma warning disable IDE0130
namespace LANDENIA.Models.Cscl03;
#pragma warning restore

using System;
using System.Linq;
using System.Threading.Tasks;
using FM = TorvaRia.MitSdk;
using FON = Newtonsoft.Json.JsonConvert;
using ZCH = LANDENIA.Common.Logger.Logger;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;

/// <summary>
/// The class has no fields of its own and works only through BusinessManager.Session. Most methods
/// therefore need the user session to already hold a selected IC card, and the card-list readers
/// need a CardListResult in the business session.
/// </summary>
public class Cscl030100Service : BaseModelService
{
	/// <summary>
	/// 定期券メニュー表示
	/// </summary>
	public async Task GetCommuterPassMenuAsync()
	{
		// SDKから定期券メニュー表示を呼び出す
		FM.GetCommuterPassMenuParameters getCommuterPassMenuParameters = ItemTransfer6();


		// パラメータをログ出力
		ZCH.Info("FM.MoveMitSdk.GetCommuterPassMenuAsync,Call(GetCommuterPassMenuParameters)");
		// The parameters are logged before the call, so the request is on record even if the SDK
		// call throws.
		ZCH.Info(FON.SerializeObject(getCommuterPassMenuParameters));

		// If this call throws, none of the later steps run: NewCardNumber keeps its value and no
		// menu result is stored.
		FM.GetCommuterPassMenuResult getCommuterPassMenuResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassMenuAsync, getCommuterPassMenuParameters);

		// 結果をログ出力
		ZCH.Info("FM.MoveMitSdk.GetCommuterPassMenuAsync,Result(GetCommuterPassMenuResult)");
		ZCH.Info(FON.SerializeObject(getCommuterPassMenuResult));

		// 今回新規発行の番号が設定済みの場合はクリア
		BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().NewCardNumber = null;

		// API結果をセッションに格納する
		BusinessManager.Session.Put<IBusinessSessionStore, FM.GetCommuterPassMenuResult>(getCommuterPassMenuResult);
	}

	/// <summary>
	/// 定期券メニュー表示(最終処理)
	/// </summary>
	public async Task EndOfBusinessProcessAsync(Cscl030100Entity entity)
	{
		ZCH.Info("MasterHistoryCreate CALL : Cscl030100Service_EndOfBusinessProcess");


		// 共通処理Gに対してセッションに保持している、利用者のICOCAのMiTカード識別IDを渡して
		// 対象のICOCAのICOCAIDを取得する
		FM.CardListResult.CardListItem cardInfo = BusinessManager.Session.Get<IBusinessSessionStore, FM.CardListResult>().CardList
															 ?.Find(s => s.MitCardIdentifier.Equals(entity.MitCardIdentifier))
														?? throw new ApplicationException("モデル層で例外発生！");

		// cardInfo is used only for this log line. The lookup above mainly acts as a guard: it
		// throws ApplicationException when the session CardList is null or has no card with
		// entity.MitCardIdentifier. A null UserInfo logs an empty id.
		ZCH.Info($"landenia_id:{cardInfo.UserInfo?.ICCardID}");

		// 定期券メニュー表示
		await GetCommuterPassMenuAsync();
		// The menu call above used the card that was selected before this method ran.
		// ItemTransfer4 now selects the card that matches entity.MitCardIdentifier.
		ItemTransfer4(entity);
		// This must follow ItemTransfer4, because ItemTransfer5 reads the credit card from the
		// newly selected card's user info.
		ItemTransfer5(entity);
	}

	/// <summary>
	/// 定期券認証トークン生成
	/// </summary>
	public async Task GenerateCommuterPassTokenAsync()
	{
		// SDKから定期券認証トークン生成を呼び出す
		FM.GenerateCommuterPassTokenParameters generateCommuterPassTokenParameters = ItemTransfer8();

		// パラメータをログ出力
		ZCH.Info("FM.MoveMitSdk.GenerateCommuterPassTokenAsync,Call(GenerateCommuterPassTokenParameters)");
		ZCH.Info(FON.SerializeObject(generateCommuterPassTokenParameters));

		// Only the request is serialized to the log, not this result. The stored token result is
		// later looked up by MiT card identifier in
		// Cscl030200Service.GetCommuterPassInfoOfNewRouteAsync.
		FM.GenerateCommuterPassTokenResult generateCommuterPassTokenResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GenerateCommuterPassTokenAsync, generateCommuterPassTokenParameters);

		// 結果をログ出力
		ZCH.Info("FM.MoveMitSdk.GenerateCommuterPassTokenAsync,Result(GenerateCommuterPassTokenResult)");

		// API結果をセッションに格納する
		BusinessManager.Session.Put<IBusinessSessionStore, FM.GenerateCommuterPassTokenResult>(generateCommuterPassTokenResult);
	}

	/// <summary>
	/// アプリ起動画面→定期券メニュー
	/// </summary>
	public async Task GenerateCommuterPassToken2Async()
	{
		// SDKから定期券認証トークン生成を呼び出す
		FM.GenerateCommuterPassTokenParameters generateCommuterPassTokenParameters = ItemTransfer8();

		// パラメータをログ出力
		ZCH.Info("FM.MoveMitSdk.GenerateCommuterPassTokenAsync,Call(GenerateCommuterPassTokenParameters)");
		ZCH.Info(FON.SerializeObject(generateCommuterPassTokenParameters));

		FM.GenerateCommuterPassTokenResult generateCommuterPassTokenResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GenerateCommuterPassTokenAsync, generateCommuterPassTokenParameters);

		// 結果をログ出力
		ZCH.Info("FM.MoveMitSdk.GenerateCommuterPassTokenAsync,Result(GenerateCommuterPassTokenResult)");
		// The token result is stored before the card list is refreshed, so it is already in the
		// session when GetCardList2Async and ItemTransfer10 run.
		BusinessManager.Session.Put<IBusinessSessionStore, FM.GenerateCommuterPassTokenResult>(generateCommuterPassTokenResult);

		// A fresh entity is passed because GetCardList2Async builds its request from
		// AppInfo.DeviceCardList, not from the entity.
		await GetCardList2Async(new Cscl030100Entity());

	}

	/// <summary>
	/// 手持ち端末情報表示（定期券メニュー用）
	/// </summary>
	/// <param name="entity">Cscl030100Entityのインスタンス</param>
	public async Task GetCardList2Async(Cscl030100Entity entity)
	{
		// SDKから手持ち端末情報表示API(定期券メニュー用)を呼び出す
		FM.CardListRequestParameters paramsItem = ItemTransfer23();

		// パラメータをログ出力
		ZCH.Info("FM.MoveMitSdk.GetCardListAsync,Call(CardListRequestParameters)");
		ZCH.Info(FON.SerializeObject(paramsItem));

		// The request comes from ItemTransfer23, which sets IsChipInfoResponse to true. When
		// AppInfo.DeviceCardList is null, the request's CardList is null too.
		FM.CardListResult cardListResult = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, paramsItem);


		// 結果をログ出力
		ZCH.Info($"FM.MoveMitSdk.GetCardListAsync,Result(CardListResult)");
		ZCH.Info(FON.SerializeObject(cardListResult));

		// Stored before ItemTransfer10, which reads this CardListResult back from the session to
		// refresh the selected card.
		BusinessManager.Session.Put<IBusinessSessionStore, FM.CardListResult>(cardListResult);

		ItemTransfer10();
	}

	/// <summary>
	/// 処理詳細クラス11:定期券メニュー表示(パラメータ変換処理)
	/// </summary>
	private FM.CardListRequestParameters ItemTransfer2()
	{
		//[画面共通]セッション情報（アプリセッション情報）
		AppInfo appInfos = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

		// 端末内ICカード識別一覧API の結果内容のICカード情報リストを定期券メニューでAPI呼び出すためのICカード情報リストに置き換える
		return new()
		{
			BusinessType = FM.CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
			CardList = appInfos.DeviceCardList?.ToList().ConvertAll(item =>
				new FM.CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }),
			Target = [FM.CardListRequestParameters.Targets.ALL],
			IsChipInfoResponse = false
		};
	}

	/// <summary>
	/// 処理詳細クラス12:定期券メニュー表示(IC情報取得)
	/// </summary>
	private void ItemTransfer3(Cscl030100Entity entity)
	{
		//カードリスト取得
		FM.CardListResult cardListResult = BusinessManager.Session.Get<IBusinessSessionStore, FM.CardListResult>();

		// 「利用者：MiTカード識別情報」より、セッション保持中の情報を格納する
		entity.MitCardIdentifier = BusinessManager.GetIdentificationInfoOfAdditionalCard(entity.CardList, cardListResult.CardList);
	}

	/// <summary>
	/// 処理詳細クラス13:定期券メニュー表示(セッション情報更新)
	/// </summary>
	private void ItemTransfer4(Cscl030100Entity entity)
	{
		//ユーザセッション情報
		UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

		//カードリスト取得
		FM.CardListResult cardListResult = BusinessManager.Session.Get<IBusinessSessionStore, FM.CardListResult>();

		//セッションに取得したカードリストを設定する
		foreach (var cardListResultCardListItem in cardListResult.CardList)
		{
			// Linear search: the first card whose identifier equals entity.MitCardIdentifier wins.
			if (entity.MitCardIdentifier != cardListResultCardListItem.MitCardIdentifier) continue;

			userInfo.SelectedIcCardInfo.CardInfo = cardListResultCardListItem;
			// If no card matches, the loop ends without any change and the previously selected
			// card stays selected.
			return;
		}
	}

	/// <summary>
	/// 処理詳細クラス14:定期券メニュー表示(セッション情報更新)
	/// </summary>
	public void ItemTransfer5(Cscl030100Entity entity)
	{
		//画面共通メニュー情報
		BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

		//クレジットカード
		FM.CardListResult.CardListItem.UserInfoResponse.CreditCardResponse creditCard = BusinessManager.Session.Get<IUserSessionStore, UserInfo>()
			.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard;

		// 定期券メニュー画面情報が未設定の場合
		if (bizSessionInfo.CommuterPassMenuInfo == null)
		{
			// 「クレジットカードの有効期限状態の判定」を用いて有効期限状態を設定する。
			bizSessionInfo.CommuterPassMenuInfo = new BizSessionInfo.CommuterPassMenuInfoInnerClass();
		}
		// Both nested holders are created only when missing, so the assignments below have a
		// target. Existing holders and their other fields are kept.
		if (bizSessionInfo.CommuterPassMenuInfo.CreditCardInfo == null)
		{
			bizSessionInfo.CommuterPassMenuInfo.CreditCardInfo = new BizSessionInfo.CreditCardInfoInnerClass();
		}
		// CreditCard comes from the selected card's user info, so ItemTransfer4 must have set the
		// selection first. ValidateCreditCardExpireDate turns CardPeriod into a code.
		if (creditCard != null)
		{
			bizSessionInfo.CommuterPassMenuInfo.CreditCardInfo.AvailableCreditCardCode =
				BusinessManager.ValidateCreditCardExpireDate(
					creditCard.CardPeriod
				);
		}
		else
		{
			// A card without a credit card gets AvailableCreditCardCode.None. After this, the
			// guidance flag is copied only when the entity has one, so a null value in the entity
			// leaves the session's earlier flag in place.
			bizSessionInfo.CommuterPassMenuInfo.CreditCardInfo.AvailableCreditCardCode = AvailableCreditCardCode.None;
		}

		// セッションに次回定期券更新情報案内フラグを設定する
		if (entity.ContinuedPurchaseGuidanceFlag != null)
			bizSessionInfo.ContinuedPurchaseGuidanceFlag = entity.ContinuedPurchaseGuidanceFlag;
	}

	/// <summary>
	/// 処理詳細クラス15:定期券メニュー表示(パラメータ変換処理)
	/// </summary>
	private FM.GetCommuterPassMenuParameters ItemTransfer6()
	{
		//ユーザセッション情報
		UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

		// CardList here is a single item, not a list, and carries only the selected card's MiT
		// card identifier. SelectedIcCardInfo.CardInfo must already be set.
		return new()
		{
			CardList = new FM.GetCommuterPassMenuParameters.CardListItem
			{
				MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
			}
		};
	}

	//定期券メニュー表示(セッション情報更新)
	public void ItemTransfer7()
	{
		//画面共通セッション情報
		BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

		// Replaces the whole ViewsListInfo with an Interruption entry whose ViewId and
		// ResultMessage are null, discarding any earlier message. ItemTransfer19 later copies this
		// code and message into the entity.
		BizSessionInfo.ViewsListInfoInnerClass viewsListInfo = new()
		{
			ViewsListCode = ViewsListCode.Interruption,
			ViewId = null,
			ResultMessage = null
		};
		bizSessionInfo.ViewsListInfo = viewsListInfo;
	}

	/// <summary>
	/// 処理詳細クラス16:定期券発行確認(パラメータ変換処理)
	/// </summary>
	private FM.GenerateCommuterPassTokenParameters ItemTransfer8()
	{
		//ユーザセッション情報
		UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

		// Same single-card shape as ItemTransfer6, but for the token request; both read the
		// identifier of the currently selected card.
		return new()
		{
			CardList = new FM.GenerateCommuterPassTokenParameters.CardListItem
			{
				MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
			},
		};
	}

	/// <summary>
	/// 処理詳細クラス18:定期券メニュー表示(フォーカス移動)
	/// </summary>
	private void ItemTransfer10()
	{
		// The identifier is saved before the loop below replaces CardInfo, because the chip lookup
		// after the loop still needs the original value.
		UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

		// ユーザセッション情報の選択中IC情報.カード情報.MiTカード識別子を退避しておく
		string preMitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier;

		//バックセッションよりカードリストを取得
		FM.CardListResult cardListResult = BusinessManager.Session.Get<IBusinessSessionStore, FM.CardListResult>();

		//ユーザセッション情報の選択中IC情報へ格納する
		foreach (FM.CardListResult.CardListItem item in cardListResult.CardList)
		{
			if (item.MitCardIdentifier != preMitCardIdentifier) continue;

			// The selected card is swapped for the fresh object from the newly fetched list, so
			// later reads see updated card data. If the card is no longer in the list, the old
			// object stays.
			userInfo.SelectedIcCardInfo.CardInfo = item;
			break;
		}

		//手持ち端末情報のチップ情報を取得
		FM.ReadDeviceLocalICCardInfoResult.CardListItem? readDeviceLocalICCardInfoResult =
			BusinessManager.Session.Get<IBusinessSessionStore, FM.ReadDeviceLocalICCardInfoResult>()?.CardList?.Find(i => i.MitCardIdentifier == preMitCardIdentifier);

		// ChipInfo is overwritten only when a ReadDeviceLocalICCardInfoResult is in the session
		// and lists the same card; otherwise the previous ChipInfo is kept.
		if (readDeviceLocalICCardInfoResult != null)
		{
			//ユーザセッションの選択中IC情報へ反映させる
			userInfo.SelectedIcCardInfo.ChipInfo = readDeviceLocalICCardInfoResult;
		}
	}

	/// <summary>
	/// 処理詳細クラス50:端末内ICカード識別情報の取得
	/// </summary>
	private void ItemTransfer16()
	{
		//ユーザセッション情報
		AppInfo appInfos = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

		//ビジネスセッション情報
		FM.ReadDeviceICCardIdentifiersResult readDeviceLocalICCardInfoResult = BusinessManager.Session.Get<IBusinessSessionStore, FM.ReadDeviceICCardIdentifiersResult>();

		// 端末内ICカード識別情報APIの結果内容のICカード情報リストをとして、ユーザセッション情報へ設定する
		appInfos.DeviceCardList = readDeviceLocalICCardInfoResult.CardList?.ToArray() ??
								  [];
	}


	/// <summary>
	/// 処理詳細クラス17:バスカードサービス表示(パラメータ変換処理)
	/// </summary>
	private void ItemTransfer17(Cscl030100Entity entity)
	{
		//カードリストの結果をセッションから取得
		FM.CardListResult cardListResult = BusinessManager.Session.Get<IBusinessSessionStore, FM.CardListResult>();

		//画面共通メニュー情報
		BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

		//「処理種別［追加発行］の場合」
		if (bizSessionInfo.BusinessKbn == BusinessKbn.AddIssue)
		{
			//DTO：CardLIst
			entity.CardList = cardListResult.CardList;
		}
		//「処理種別［新規発行］の場合」
		else if (bizSessionInfo.BusinessKbn == BusinessKbn.NewIssue)
		{
			//DTO：CardLIst
			entity.CardList = null;
		}
	}

	/// <summary>
	/// Copies session state into the entity for display: the view-list code and result message, for
	/// example those set by ItemTransfer7, and the guidance flag that ItemTransfer5 stores.
	/// ViewsListInfo must be non-null here.
	/// </summary>
	public void ItemTransfer19(Cscl030100Entity entity)
	{
		//画面共通メニュー情報
		BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

		entity.ViewInfo = new Cscl030100Entity.ViewInfoEntity
		{
			ViewsListCode = bizSessionInfo.ViewsListInfo.ViewsListCode,
			BusinessMessage = bizSessionInfo.ViewsListInfo.ResultMessage
		};
		entity.ContinuedPurchaseGuidanceFlag = bizSessionInfo.ContinuedPurchaseGuidanceFlag;
	}

	/// <summary>
	/// 手持ち端末情報表示（定期券メニュー用）
	/// パラメータ変換
	/// </summary>
	private FM.CardListRequestParameters ItemTransfer23()
	{
		//ユーザセッション情報
		AppInfo appInfos = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

		// 端末内ICカード識別一覧API の結果内容のICカード情報リストを、手持ち端末情報表示（定期券メニュー用）API 呼び出すためのICカード情報リストに置き換える
		return new()
		{
			BusinessType = FM.CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
			CardList = appInfos.DeviceCardList?.ToList().ConvertAll(item =>
				new FM.CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }),
			Target = [FM.CardListRequestParameters.Targets.ALL],
			IsChipInfoResponse = true
		};
	}
}
