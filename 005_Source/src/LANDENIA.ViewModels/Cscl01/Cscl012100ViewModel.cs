/*
 * Drives the refund-completed screen. Before the screen is shown, it reads the app and business
 * session data and checks that the required data is present. For the device-holding business
 * kinds, it refunds the device IC card. It then either sends the user to the card list screen, or
 * clears tokens and the user session (and, for the last card, first withdraws membership). For
 * every other business kind, it refunds the uploaded card and forwards to the return-method
 * screen. Once shown, it fills the bound entity, hides the back button and switches titles, texts,
 * images and OS-specific links on whether this was the last card.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
	/// <summary>
	/// 払いもどし完了
	/// </summary>
	[ScreenInfo("Cscl012100", "払いもどし完了")]
	public class Cscl012100ViewModel : BaseViewModel
	{
		#region プロパティ

		/// <summary>
		/// エンティティ
		/// </summary>
		public Cscl012100Entity Entity
		{
			get => _entity;
			set => SetProperty(ref _entity, value);
		}

		/// <summary>
		/// ホームページボタンクリックコマンドAndroid
		/// </summary>
		public ICommand AboutLeaveWesterCommandAndroid { get; }

		/// <summary>
		/// ホームページボタンクリックコマンドiOS
		/// </summary>
		public ICommand AboutLeaveWesterCommandIos { get; }

		/// <summary>
		/// OKボタンクリックコマンド
		/// </summary>
		public ICommand CmdOkButtonClick { get; }
		#endregion

		#region メンバー変数
		private readonly IPlatformUtility _platformUtility;
		private readonly Cscl012100Service _cscl012100Service;
		/// <summary>
		/// Created up front so Entity is never null when OnFrontNavigated writes its flags into it.
		/// </summary>
		private Cscl012100Entity _entity = new();
		#endregion

		#region コンストラクタ

		/// <summary>
		/// 払いもどし完了の生成
		/// </summary>
		/// <param name="cscl012100Service"></param>
		/// <param name="platformUtility"></param>
		public Cscl012100ViewModel(Cscl012100Service cscl012100Service, IPlatformUtility platformUtility)
		{
			_cscl012100Service = cscl012100Service;
			_platformUtility = platformUtility;

			// Each command is built by the base class's CreateCommand under its property name and
			// runs a handler that returns a navigation request.
			AboutLeaveWesterCommandIos = CreateCommand(nameof(AboutLeaveWesterCommandIos), ExecAboutLeaveWesterCommandIos);
			AboutLeaveWesterCommandAndroid = CreateCommand(nameof(AboutLeaveWesterCommandAndroid), ExecAboutLeaveWesterCommandAndroid);
			CmdOkButtonClick = CreateCommand(nameof(CmdOkButtonClick), ExecCmdOkButtonClick);
		}
		#endregion

		#region 基底実装

		/// <summary>
		/// 次画面に遷移する直前に行う初期化（このメソッド内で値を作成して結果に格納してください）
		/// </summary>
		/// <returns>初期処理結果</returns>
		protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
		{
			// セッション情報取得
			var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
			// Holds the result of the earlier refund status check; its LastICCardFlg selects both
			// the navigation branch here and the layout in ControlScreenDisplay.
			var checkRefundStatusResult = BusinessManager.Session.Get<IBusinessSessionStore, CheckRefundStatusResult>();
			var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

			// 画面表示に必要な情報がそろっているか確認
			BusinessManager.ValidateDataClass("Cscl0121", BusinessManager.EventFrontNavigate);

			// 機器保持業務の場合は機器保持ICカードを払いもどす
			if (bizSessionInfo.BusinessKbn is BusinessKbn.機器保持在高照会 || bizSessionInfo.BusinessKbn is BusinessKbn.機器保持CSV作成)
			{
				// Only this branch continues to the card-count checks below. The else branch
				// returns at once, so the token clearing and user-session removal at the end never
				// run for non-device business.
				await _cscl012100Service.RefundDeviceICCardAsync();
			}
			else
			{
				// 管理ファイル更新と登録されているICカードが1枚の場合の情報を取得するAPIをコールする
				await _cscl012100Service.RefundUploadedICCardAsync();

				// 返却方法選択画面に遷移 
				return NavigationInitilizeResult.Forward(NavigateTo(typeof(Cscl012300ViewModel), true));
			}

			// 払いもどし状態確認時に取得したICカードリストの件数が2件以上で最終払いもどし用ＩＣカードでない場合
			if (appInfo.DeviceCardList.Length > 1 && !checkRefundStatusResult.CardList.UserInfo.Status.LastICCardFlg)
			{
				// ＩＣＯＣＡカードリスト画面に渡すパラメータの設定
				var userSessionInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

				// ＩＣＯＣＡカードリスト情報がnullの場合は初期化
				userSessionInfo.LandeniaListInfo ??= new UserInfo.LandeniaListInfoInnerClass();

				// The ??= above guarantees LandeniaListInfo exists before these three fields are
				// set. Returning right after this skips the token clearing and session removal, so
				// the user session stays available to the list screen.
				userSessionInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.払戻し完了後に遷移;
				// Uses the same upper-case screen ID that is added to ViewIdHistory.
				userSessionInfo.LandeniaListInfo.ViewId = "CSCL0121";
				// With one device card and a flag that is false, neither branch runs. Control
				// falls through to the token clearing and session removal without any withdrawal.
				// With the flag true, the SDK token is cleared before the withdrawal call, which
				// runs under the base class's re-execution control.
				userSessionInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000095");

				// ＩＣＯＣＡカードリスト画面に遷移
				return NavigationInitilizeResult.Forward(NavigateTo(typeof(Cscl010100ViewModel), true));
			}
			else if (checkRefundStatusResult.CardList.UserInfo.Status.LastICCardFlg)
			{
				// 最終払いもどし用ＩＣカードの場合		
				// TOKEN取得に必要なパラメータのクリア
				await BusinessManager.ClearMitSdkToken();

				// 最終払いもどし用ICカードでモバイルICOCA会員 退会 APIの再実行コントロールを行う
				await ReExecutionControl(async () =>
				{
					// 退会
					await _cscl012100Service.RemoveMobileLandeniaMember();
				});
			}

			// TOKENリストクリア
			await BusinessManager.ClearAllToken();

			// ユーザーセッション情報を削除
			BusinessManager.Session.Remove<IUserSessionStore, UserInfo>();

			// 次画面遷移
			return NavigationInitilizeResult.Succeed;
		}

		/// <summary>
		/// 次画面に遷移した直後に行う処理（値の加工や遷移先画面への値の受け渡し等はここで行います）
		/// </summary>
		/// <returns>遷移処理結果</returns>
		protected override Task<INavigationRequest> OnFrontNavigated()
		{
			// 処理対象の画面IDをメッセージ制御画面情報リストに格納
			BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0121");

			// 最終払い戻しICカードかをBindに返す
			var checkRefundStatusResult = BusinessManager.Session.Get<IBusinessSessionStore, CheckRefundStatusResult>();
			// Must be set before ControlScreenDisplay is called at the end, since that method
			// reads only the entity.
			Entity.LastICCardFlg = checkRefundStatusResult.CardList.UserInfo.Status.LastICCardFlg;

			// 機種情報を取得する
			var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

			// バインドデータに機種情報を設定
			Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

			// 戻るボタン非表示
			IsShowBackButton = false;

			// 最終の払戻し用のICカードかによって画面の表示を変える		
			ControlScreenDisplay();

			// NoNavigation keeps the user on this screen after setup.
			return Task.FromResult(NoNavigation);
		}

		/// <summary>
		/// 描画更新関数
		/// </summary>
		/// <returns></returns>
		private void ControlScreenDisplay()
		{
			// For example, a flag that is true shows the unsubscribe title, message MICL000000094
			// and icon_noaccounts. A flag that is false shows the refund title, message
			// MICL000000093 and icon_tack.
			if (Entity.LastICCardFlg)
			{
				// 画面表示制御（最終払いもどし画面）
				Entity.TitleRefundIsVisible = false;
				Entity.TitleUnsubscribeIsVisible = true;
				Entity.Guidance1TextIsVisible = false;
				Entity.Guidance2TextIsVisible = true;
				Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000094");
				Entity.UnsubscribeCompletedImageIsVisible = true;
				Entity.ProcessResultsImg = "icon_noaccounts";
				Entity.RefundCompletedImageIsVisible = false;

				// AndroidなのかiOSかでリンクの表示を切り替え
				if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
				{
					// If TerminalOs matches neither constant, both link flags keep whatever values
					// the entity already held.
					Entity.IsVisibleAboutLeaveWesterLinkAndroid = true;
					Entity.IsVisibleAboutLeaveWesterLinkIos = false;
				}
				else if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
				{
					Entity.IsVisibleAboutLeaveWesterLinkAndroid = false;
					Entity.IsVisibleAboutLeaveWesterLinkIos = true;
				}
			}
			else
			{
				// 画面表示制御（払いもどし完了画面）
				Entity.TitleRefundIsVisible = true;
				Entity.TitleUnsubscribeIsVisible = false;
				Entity.Guidance1TextIsVisible = true;
				Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000093");
				Entity.Guidance2TextIsVisible = false;
				Entity.UnsubscribeCompletedImageIsVisible = false;
				Entity.RefundCompletedImageIsVisible = true;
				Entity.ProcessResultsImg = "icon_tack";

				// リンクは非表示
				Entity.IsVisibleAboutLeaveWesterLinkAndroid = false;
				// In the non-final case, both links are hidden whatever the OS.
				Entity.IsVisibleAboutLeaveWesterLinkIos = false;
			}
		}

		/// <summary>
		/// 「詳しくはWEBサイトへ」(Android)ボタンクリックコマンド実行処理
		/// </summary>
		/// <returns>画面遷移指示</returns>
		private async Task<INavigationRequest> ExecAboutLeaveWesterCommandAndroid()
		{
			// The link target comes from the app master's browse URLs rather than a constant, so a
			// master data change alters it.
			var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0121LeaveWesterLinkForAndroid;
			// Opening the browser does not change screens, so the handler returns NoNavigation.
			await _platformUtility.OpenBrowser(url, BrowserMode.One);
			return NoNavigation;
		}

		/// <summary>
		/// 「詳しくはWEBサイトへ」(iOS)ボタンクリックコマンド実行処理
		/// </summary>
		/// <returns>画面遷移指示</returns>
		private async Task<INavigationRequest> ExecAboutLeaveWesterCommandIos()
		{
			// The iOS counterpart differs only in the master URL it reads. The view shows just one
			// of the two link commands, chosen in ControlScreenDisplay.
			var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0121LeaveWesterLinkForIos;
			await _platformUtility.OpenBrowser(url, BrowserMode.One);
			return NoNavigation;
		}

		/// <summary>
		/// OKボタンクリックコマンド実行処理
		/// </summary>
		/// <returns>画面遷移指示</returns>
		private Task<INavigationRequest> ExecCmdOkButtonClick()
			=> Task.FromResult<INavigationRequest>(RestartLandeniaApplication());

		/// <summary>
		/// 遷移元に戻る直前に行う初期化（このメソッド内で値を作成して結果に格納してください）
		/// </summary>
		/// <returns>初期処理結果</returns>
		protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
		{
			// Backing out needs no preparation, so this always reports success.
			return Task.FromResult(NavigationInitilizeResult.Succeed);
		}

		/// <summary>
		/// 遷移元に戻った直後に行う処理（値の加工や遷移元画面への値の受け渡し等はここで行います）
		/// </summary>
		/// <returns>遷移処理結果</returns>
		protected override Task<INavigationRequest> OnBackNavigated()
		{
			// 処理対象の画面IDをメッセージ制御画面情報リストに格納
			BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0121");

			// 元の画面に戻る
			return Task.FromResult(NoNavigation);
		}
		#endregion
	}
}
