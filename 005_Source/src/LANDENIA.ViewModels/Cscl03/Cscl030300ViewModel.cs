/*
 * Shows the purchase-complete screen, or skips it and forwards to Cscl010100ViewModel when the
 * service says so. On forward arrival it checks the data class and gate block, then asks
 * Cscl030300Service whether to skip. If it does not skip, OnFrontNavigated fills the entity with
 * guidance texts and link visibility based on the terminal OS, business kind and biometric status.
 * The OK command records a success result in the user session and returns to Cscl010100ViewModel.
 * The two link commands open setting pages in the external browser and stay on this screen.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl03;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Biometric;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl03;

[ScreenInfo("Cscl030300", "定期券購入完了")]
public class Cscl030300ViewModel : BaseViewModel
{
  private readonly Cscl030300Service _cscl030300Service;
  private readonly IFwBiometricManager _biometricManager;
  private readonly IPlatformUtility _platformUtility;

  /// <summary>
  /// 画面の入出力項目を保持する
  /// </summary>
  private Cscl030300Entity _entity = new Cscl030300Entity();
  public Cscl030300Entity Entity
  {
    get => _entity;
    set => SetProperty(ref _entity, value);
  }

    /// <summary>
    /// OKボタン押下時処理用のコマンド
    /// </summary>
    public ICommand CmdOkBtnClick { get; }

    /// <summary>
    /// 「おサイフ」アニメーションリンク押下時処理用のコマンド
    /// </summary>
    public ICommand CmdWalletLinkClick { get; }

    /// <summary>
    /// 「Osaifu」アニメーションリンク押下時処理用のコマンド
    /// </summary>
    public ICommand CmdOsaifuLinkClick{ get; }

  /// <summary>
  /// Cscl030300ViewModel コンストラクタ
  /// </summary>
  /// <param name="cscl030300Service"><see cref="Cscl030300Service"/></param>
  /// <param name="biometricManager">生体認証処理の共通処理設定クラス</param>
  /// <param name="platformUtility">プラットフォームの各種処理呼び出しクラス</param>
  public Cscl030300ViewModel(Cscl030300Service cscl030300Service,
                             IFwBiometricManager biometricManager,
                             IPlatformUtility platformUtility)
  {
    _biometricManager = biometricManager;
    _cscl030300Service = cscl030300Service;
    _platformUtility = platformUtility;

    CmdOkBtnClick = CreateCommand(nameof(CmdOkBtnClick), ExecCmdOkBtnClick);
    // Both link commands pass the same indicator settings (normal visual, state update, indicator
    // shown), while the OK command uses the CreateCommand defaults.
    CmdWalletLinkClick = CreateCommand(nameof(CmdWalletLinkClick), ExecCmdWalletLinkClick, d_visual: IFwDialog.IndicatorVisual.Normal, d_isUpdateState:true, d_displayIndicator:true);
    CmdOsaifuLinkClick = CreateCommand(nameof(CmdOsaifuLinkClick), ExecCmdOsaifuLinkClick, d_visual: IFwDialog.IndicatorVisual.Normal, d_isUpdateState: true, d_displayIndicator: true);
  }

    /// <summary>
    /// 画面初期化前処理
    /// </summary>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
      var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

      LogDebug("Cscl030300ViewModel OnFrontNavigatingInitialize", nameof(OnFrontNavigatingInitialize));

      // チェック処理
      BusinessManager.ValidateDataClass("Cscl0303", BusinessManager.EventFrontNavigate);

      // ブロックチェック
      await BusinessManager.CheckInsideGate();

      // A true result means this screen is not kept. The user session gets the success code, this
      // view's ID and message MICL000000228, and initialization forwards to Cscl010100ViewModel,
      // so OnFrontNavigated's entity setup is not reached on this path.
      if (await _cscl030300Service.OnFrontNavigatingInitialize() == true)
      {
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.CscoSuccess;
        userInfo.LandeniaListInfo.ViewId = "CSCL0303";
        userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000228");

        LogDebug("Cscl030300ViewModel Item Transfer 02", nameof(OnFrontNavigatingInitialize));
        return NavigationInitilizeResult.Forward(NavigateTo<Cscl010100ViewModel>(true));
      }

      // Any other result lets navigation finish, after which OnFrontNavigated builds the screen
      // contents.
      return NavigationInitilizeResult.Succeed;
    }

    /// <summary>
    /// 遷移後処理
    /// </summary>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
      //接続履歴にCSCL0303を追加する
      var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // The ID is appended on every forward arrival and again in OnBackNavigated, so repeated
      // visits add repeated entries.
      session.ViewIdHistory.Add("CSCL0303");

      var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
      var business = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

      _entity.BusinessKbn = business.BusinessKbn;
      _entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
      var biometricStatus = _biometricManager.CheckBiometericStatus();
      // A locked-out biometric still counts as available here. Any other status from
      // CheckBiometericStatus sets the flag false.
      _entity.BiometricAvailable = biometricStatus == BiometricStatus.Available
                                    || biometricStatus == BiometricStatus.BiometryLockout;
      LogDebug("Cscl030300Entity Item Transfer 03", nameof(OnFrontNavigated));

      IsShowBackButton = false; // Backボタンを非表示にする 

      _entity.Guidance1Text = BusinessManager.GetMessage("MICL000000004");
      _entity.Guidance5Text = BusinessManager.GetMessage("MICL000000246");
      // Only the Android value takes this branch; every other OS value takes the else branch.
      // Either way exactly one of guidance 2 or 3 and exactly one of the two announcement links is
      // visible.
      if (_entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
      {
        _entity.Guidance2IsVisible = false;
        _entity.Guidance3IsVisible = true; 
        _entity.Guidance3Text = BusinessManager.GetMessage("MICL000000233");
        _entity.WalletAnnouncementLinkIsVisible = false; 
        _entity.OsaifuAnnouncementLinkIsVisible = true;
      }
      else
      {
        _entity.Guidance2IsVisible = true;
        _entity.Guidance3IsVisible = false; 
        _entity.Guidance2Text = BusinessManager.GetMessage("MICL000000232");
        _entity.WalletAnnouncementLinkIsVisible = true;
        _entity.OsaifuAnnouncementLinkIsVisible = false;
      }
      // Guidance 4 needs both conditions. For example, Landenia5 with a lockout status shows it,
      // while any other business kind hides it whatever the biometric status is.
      if (_entity.BusinessKbn == BusinessKbn.Landenia5 && _entity.BiometricAvailable == true)
      {
        _entity.Guidance4IsVisible = true;
        _entity.Guidance4Text = BusinessManager.GetMessage("MICL000000234");
      }
      else
      {
        _entity.Guidance4IsVisible = false;
      }
      

      LogDebug("Cscl030300Entity View Transfer 01", nameof(OnFrontNavigated));
      // NoNavigation keeps the user on this screen after setup.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// OKボタン押下時処理
    /// </summary>
    private INavigationRequest ExecCmdOkBtnClick()
    {
      var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
      userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.CscoSuccess;
      userInfo.LandeniaListInfo.ViewId = "CSCL0303";
      // Unlike the skip path in OnFrontNavigatingInitialize, which stores message MICL000000228,
      // the OK path leaves ResultMessage null with the same success code and view ID.
      userInfo.LandeniaListInfo.ResultMessage = null;
      LogDebug("Cscl030300Entity Item Transfer 04", nameof(ExecCmdOkBtnClick));

      return NavigateTo<Cscl010100ViewModel>(true);
    }

    /// <summary>
    /// 「おサイフ」アニメーションリンク押下時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdWalletLinkClick()
    {
      // The URL is read from the app master info on each click, so the current master value is
      // used. The method returns NoNavigation, leaving this screen in place behind the browser.
      var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0303WalletSettingLink;
      await _platformUtility.OpenBrowser(url, BrowserMode.ExternalNavigation);
      return NoNavigation;
    }

    /// <summary>
    /// 「Osaifu」アニメーションリンク押下時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdOsaifuLinkClick()
    {
      // Same flow as the wallet link, but it reads the Osaifu setting URL.
      var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0303OsaifuSettingLink;
      await _platformUtility.OpenBrowser(url, BrowserMode.ExternalNavigation);
      return NoNavigation;
    }

  /// <summary>
  /// 戻る画面初期化前処理
  /// </summary>
  protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
  {
      // Coming back runs no data-class check, gate check or service call, unlike the forward path,
      // and the entity keeps the values set on the earlier forward arrival.
      return Task.FromResult(NavigationInitilizeResult.Succeed);
  }

  /// <summary>
  /// 戻る遷移後処理
  /// </summary>
  protected override Task<INavigationRequest> OnBackNavigated()
  {
      //接続履歴にCSCL0303を追加する
      var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // Only the history entry is added on return; entity fields and guidance texts are not
      // rebuilt.
      session.ViewIdHistory.Add("CSCL0303");

      return Task.FromResult(NoNavigation);
  }
}
