/*
 * Completion screen reached after a settlement method is chosen on the charge screen. The
 * constructor keeps the injected service, which the navigation hooks and the OK command use to
 * issue the card and update session data. It also wires the OK button and two help-link commands.
 * Which OS-specific link is visible is decided in the Logic part from Entity.OS.
 */
using LANDENIA.Common.Utility;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
  [ScreenInfo("Cscl010500", "モバイルICOCA追加発行完了")]
  public partial class Cscl010500ViewModel : BaseViewModel
  {
    /// <summary>
    /// エンティティ
    /// </summary>
    private LANDENIA.Models.Cscl01.Cscl010500Entity _entity;
    public LANDENIA.Models.Cscl01.Cscl010500Entity Entity
    {
      get => _entity;
      set => SetProperty(ref _entity, value);
    }

    /// <summary>
    /// Service used for the card issue call, the user-session transfer and the update date on OK.
    /// </summary>
    private readonly Cscl010500Service _cscl010500Service;

    /// <summary>
    /// プラットフォームユーティリティ
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// OKボタン
    /// </summary>
    public ICommand CmdHomeButtonClicked { get; }

    /// <summary>
    /// Walletアプリ優先案内ヘルプリンクタップ
    /// </summary>
    public ICommand CmdWalletIosLinkClicked { get; }

    /// <summary>
    /// オサイフケータイアプリ優先案内ヘルプリンクタップ
    /// </summary>
    public ICommand CmdHelpAndroidLinkClicked { get; }

    public Cscl010500ViewModel(Cscl010500Service cscl010500Service, IPlatformUtility platformUtility)
    {
      // 初期化
      _cscl010500Service = cscl010500Service;
      _platformUtility = platformUtility;
      // Assigned to the backing field directly, so SetProperty is not used during construction.
      _entity = new LANDENIA.Models.Cscl01.Cscl010500Entity();
      // OK uses CreateCommand's defaults, while the two help links show the normal indicator as
      // the browser opens.
      CmdHomeButtonClicked = CreateCommand(nameof(CmdHomeButtonClicked), ExecCmdOKButtonClicked);
      CmdWalletIosLinkClicked =     CreateCommand(nameof(CmdWalletIosLinkClicked), ExecCmdWalletHelpButtonClicked,
                                                  indicatorVisual: LANDENIA.UICommon.Dialog.IFwDialog.IndicatorVisual.Normal,
                                                  isValidateCheck: true,
                                                  isValidateCheckValidateBefor: true);
      CmdHelpAndroidLinkClicked =   CreateCommand(nameof(CmdHelpAndroidLinkClicked), ExecCmdHelpButtonClicked,
                                                  indicatorVisual: LANDENIA.UICommon.Dialog.IFwDialog.IndicatorVisual.Normal,
                                                  isValidateCheck: true,
                                                  isValidateCheckValidateBefor: true);
    }
  }
}
