/*
 * Command handlers and helpers for the completion screen. OK has the service record an update date
 * and goes to the operation list Cscl010100, and the help links open OS-specific URLs. The helpers
 * fill Entity.OS, choose guidance text by OS, and write hand-over data into the business session
 * or master information.
 */
using System;
using System.Threading.Tasks;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Models.DataModel.DataClass;
namespace LANDENIA.ViewModels.Cscl01
{
  public partial class Cscl010500ViewModel
  {
    /// <summary>
    /// OKボタンタップ時の処理
    /// </summary>
    /// <returns></returns>
    private INavigationRequest ExecCmdOKButtonClicked()
    {
      // The service records the update date before the app leaves for Cscl010100.
      _cscl010500Service.ItemTransferToUpdateDate();

      return NavigateTo(typeof(LANDENIA.ViewModels.Cscl01.Cscl010100ViewModel));
    }

    /// <summary>
    /// Walletアプリ優先案内ヘルプリンクタップ時の処理
    /// </summary>
    /// <returns>画面遷移</returns>
    private async Task<INavigationRequest> ExecCmdWalletHelpButtonClicked()
    {
      // ブラウザ起動
      var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0105PriorityHelpLinkForWallet;
      // URLs come from master information; the screen stays after the browser has been asked to
      // open.
      await _platformUtility.OpenBrowser(url);

      return NoNavigation;
    }

    /// <summary>
    /// オサイフケータイアプリ優先案内ヘルプリンクタップ時の処理
    /// </summary>
    /// <returns>画面遷移</returns>
    private async Task<INavigationRequest> ExecCmdHelpButtonClicked()
    {
      // ブラウザ起動
      var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0105PriorityHelpLinkForOsaifu;
      await _platformUtility.OpenBrowser(url);

      return NoNavigation;
    }

        /// <summary>
        /// 画面項目の活性非活性、ビジビリティを更新する
        /// </summary>
        private void UpdateViewToView()
    {
      Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000043");

      // Any OS value other than TerminalOsIOs takes the Android branch. Only the matching link and
      // guidance become visible, while the other OS's items keep their defaults.
      if (Entity.OS == AppInfo.TerminalInfoInnerClass.TerminalOsIOs) // iOSの場合
      {
        Entity.HelpLinkForWalletIosVisble = true; //Walletアプリ優先案内ヘルプ
        Entity.Guidance2TextVisble = true;
        Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000044");
      }
      else　// Androidの場合
      {
        Entity.HelpLinkForOsaifuAndroidVisable = true;　//オサイフケータイアプリ優先案内ヘルプ
        Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000045");
        Entity.Guidance3TextVisble = true;
      }
    }

    /// <summary>
    /// ICOCAの引継ぎ情報設定処理
    /// </summary>
    private void ItemTransferToBusinessSession()
    {
      // A new ViewsListInfo replaces any earlier one, with list code ListCode1, this screen as the
      // origin, and completion message MICL000000173.
      BizSessionInfo businessSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // ビューズ一覧情報
      businessSession.ViewsListInfo = new BizSessionInfo.ViewsListInfoInnerClass
      {
        // 画面一覧コード
        ViewsListCode = ViewsListCode.ListCode1,
        // 画面遷移先
        ViewId = LANDENIA.Common.Constants.ScreenIdConst.CSCL0105,
        // メッセージ
        ResultMessage = BusinessManager.GetMessage("MICL000000173"),
      };
    }

    /// <summary>
    /// 直近チャージ額の設定
    /// </summary>

    private void ItemTransferToAppMasterInformation(BizSessionInfo bizSessionInfo)
    {
      // 直近チャージ額
      BusinessManager.AppMasterInfo.PreChargeAmount = bizSessionInfo.NewIssue.ChargeAmount.ToString();
    }

    /// <summary>
    /// 対象画面項目を画面クラスにセットする
    /// </summary>
    private void ItemTransferToView()
    {
      // The OS is read from the terminal info in the app session.
      AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
      // OS判定結果
      Entity.OS = appInfo.TerminalInfo.TerminalOs;
    }
  }
}
