using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.Cscl02;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl07;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
namespace LANDENIA.ViewModels.Cscl02
{

    /// <summary>
    /// [Cscl020700] クレジットカード情報変更方法選択画面
    /// [IOS-CSCL0207] クレジットカード情報変更方法選択画面
    /// </summary>
    [ScreenInfo("Cscl020700", "クレジットカード情報変更方法選択")]
    public class Cscl020700ViewModel : BaseViewModel
    {
        private Cscl020700Entity _entity = new Cscl020700Entity();
        /// <summary>
        /// Entity
        /// </summary>
        public Cscl020700Entity Entity
        {
            get => _entity;
            set => SetProperty(ref _entity, value);
        }
        /// <summary>
        /// プラットホーム情報操作クラス
        /// </summary>
        private readonly IPlatformUtility _platformUtility;

        private readonly Cscl020700Service _cscl020700Service;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Cscl020700ViewModel(
             Cscl020700Service cscl020700Service,
             IPlatformUtility platformUtility
            )
        {

            _cscl020700Service = cscl020700Service;
            _platformUtility = platformUtility;
            _entity = new Cscl020700Entity();
            CmdCreditcardGuideLinkForAndroidClick = CreateCommand(
                nameof(CmdCreditcardGuideLinkForAndroidClick),
                ExecCmdCreditcardGuideLinkForAndroidClick,
                IFwDialog.IndicatorVisual.Normal,
                isProcessThrough: true);
            CmdCreditcardGuideLinkForIosClick = CreateCommand(
                nameof(CmdCreditcardGuideLinkForIosClick),
                ExecCmdCreditcardGuideLinkForIosClick,
                IFwDialog.IndicatorVisual.Normal,
                isProcessThrough: true);
            CmdWESTCardLinkButtonClicked = CreateCommand(
                nameof(CmdWESTCardLinkButtonClicked),
                ExecCmdWESTCardLinkButtonClicked,
                IFwDialog.IndicatorVisual.Normal,
                isProcessThrough: true);
            CmdNextButtonClicked = CreateCommand(
                nameof(CmdNextButtonClicked),
                ExecCmdNextButtonClicked,
                IFwDialog.IndicatorVisual.Normal,
                isProcessThrough: true);
            CmdIssuingMethodSettingCharge = CreateCommand(
                nameof(CmdIssuingMethodSettingCharge),
                ExecCmdIssuingMethodSettingCharge,
                IFwDialog.IndicatorVisual.Invisible,
                isProcessThrough: true);
            CmdIssuingMethodSettingCharge2 = CreateCommand(
                nameof(CmdIssuingMethodSettingCharge2),
                ExecCmdIssuingMethodSettingCharge2,
                IFwDialog.IndicatorVisual.Invisible,
                isProcessThrough: true);
        }

        /// <summary>
        /// [Cscl020700] クレジットカード情報変更方法選択画面
        /// </summary>
        protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
        {
            //[Cscl020700_S01] 引継ぎ/初期化/データクラス検証(前面)
            BusinessManager.ValidateDataClass("Cscl0207", BusinessManager.EventFrontNavigate);
            //[Cscl020700_S17] クレジットカードの登録内容参照(TerS200301) 
            //[Cscl020700_S18] クレジットカードの登録内容参照結果判定
            if (await _cscl020700Service.GetRegisteredCreditCardInfoAsync())
            {
                return NavigationInitilizeResult.Succeed;
            }

            //[Cscl020700_S60] クレジットカード情報登録状態判定(TerS200101／TerS200201｜20130バス事前HC向け修正)
            await _cscl020700Service.CheckCreditCardInfoAsync_1();
            return NavigationInitilizeResult.Succeed;
        }


        /// <summary>
        /// [Cscl020700] クレジットカード情報変更方法選択画面
        /// </summary>
        protected override Task<INavigationRequest?> OnFrontNavigated()
        {
            //[Cscl020700_S02] 引継ぎ/初期化/画面遷移履歴追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0207");
            //[Cscl020700_S15] 値渡し(Model→View)_表示項目 
            ItemTransferToView();
            //[Cscl020700_S67] 表示項目更新(View→View)(TerS000500_20130-EX-SP8)
            UpdateViewToView();

            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }


        /// <summary>
        /// [Cscl020700] クレジットカード情報変更方法選択画面
        /// </summary>
        protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
        {
            //なし

            return Task.FromResult(NavigationInitilizeResult.Succeed);
        }
        /// <summary>
        /// [Cscl020700] クレジットカード情報変更方法選択画面
        /// </summary>
        protected override Task<INavigationRequest?> OnBackNavigated()
        {
            //[Cscl020700_S02] 引継ぎ/初期化/画面遷移履歴追加
            BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0207");

            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }

        /// <summary>
        /// [Cscl020700] 戻る（Androidの物理ボタンからの呼び出し）
        /// </summary>
        protected override Task<INavigationRequest?> ExecCmdGoBackBtnClick()
        {
            //[Cscl020700_S05]戻る(クレジットカード情報変更方法選択画面：共通) 
            return Task.FromResult<INavigationRequest?>(GoBack());
        }

        /// <summary>
        /// リンクボタンクリック(Android)
        /// [Cscl020700_S08] リンクボタンクリック(Android)←Android
        /// </summary>
        private async Task<INavigationRequest?> ExecCmdCreditcardGuideLinkForAndroidClick()
        {
            //[Cscl020700_S16] RL67(別アプリ起動)(Cscl0207CreditcardGuideLinkForAndroid)
            var urlGuid = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0207CreditcardGuideLinkForAndroid;
            await _platformUtility.OpenBrowser(urlGuid, BrowserMode.External);

            return NoNavigation;
        }

        /// <summary>
        /// リンクボタンクリック(iOS)
        /// [Cscl020700_S08] リンクボタンクリック(Android)←iOS
        /// </summary>
        private async Task<INavigationRequest?> ExecCmdCreditcardGuideLinkForIosClick()
        {
            //[Cscl020700_S16] RL67(別アプリ起動)(Cscl0207CreditcardGuideLinkForIos)
            var urlGuid = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0207CreditcardGuideLinkForIos;
            await _platformUtility.OpenBrowser(urlGuid, BrowserMode.External);

            return NoNavigation;
        }


        #region CommandDeclaration
        /// <summary>
        ///　リンクボタン(Android)
        /// </summary>
        public ICommand CmdCreditcardGuideLinkForAndroidClick { get; }

        /// <summary>
        ///　リンクボタン(iOS)
        /// </summary>
        public ICommand CmdCreditcardGuideLinkForIosClick { get; }
        #endregion
        /// <summary>
        /// [Cscl020700] WESTカードのリンクボタンクリック
        /// </summary>
        private async Task<INavigationRequest?> ExecCmdWESTCardLinkButtonClicked()
        {
            //[Cscl020700_S25] RL3のURL起動(Cscl0207GuideJwestcardLink)
            var urlGarsaVanCard = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0207GuideJwestcardLink;
            await _platformUtility.OpenBrowser(urlGarsaVanCard, BrowserMode.External);

            return NoNavigation;
        }
        #region CommandDeclaration
        /// <summary>
        ///　リンクボタン(WEST)
        /// </summary>
        public ICommand CmdWESTCardLinkButtonClicked { get; }
        #endregion

        /// <summary>
        /// [Cscl020700] クレジットカード情報次へボタンクリック
        /// </summary>
        private async Task<INavigationRequest?> ExecCmdNextButtonClicked()
        {
            //[Cscl020700_S13] 入力チェック
            var result = "";
            result = BusinessManager.CheckListSelection(Entity.NewCreditCardIns, result);
            if (!string.IsNullOrEmpty(result))
            {
                if (!string.IsNullOrEmpty(BusinessManager.CheckListSelection(Entity.CreditCardInfoIns, result)))
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            //[Cscl020700_S16] 戻り状態保持ビジネスセッション情報クラスの取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //[Cscl020700_S47] 新規クレジットカード選択チェック
            if (Entity.NewCreditCardIns != null)
            {
                //[Cscl020700_S58] クレジットカード情報登録状態判定(処理別)
                await _cscl020700Service.CheckCreditCardInfoAsync_2();
                //[Cscl020700_S73] 画面遷移(→クレジットカード情報登録(クレジットカード番号入力)画面)
                return NavigateTo<Cscl070200ViewModel>();
            }
            //[Cscl020700_S48] クレジットカード情報登録
            await _cscl020700Service.RegisterCreditCardInfoAsync(Entity);

            //[Cscl020700_S53] 業務区分別分岐(→新規モバイルICOCAカード購入支払画面)
            if (bizSessionInfo.BusinessKbn == BusinessKbn.ModOrder)
            {
                //[Cscl020700_S63] アプリケーションクラス値返却処理(引継ぎ/モバイルICOCA変更画面遷移先IC利用履歴一覧)
                ItemTransferAppSessionToView2();

                //[Cscl020700_S51] 画面遷移(→新規モバイルICOCAカード購入支払画面)
                return NavigateTo(typeof(ViewModels.Cscl01.Cscl010100ViewModel), true);
            }
            //[Cscl020700_S51] 引継ぎ/呼出元画面一覧表相当処理(戻り状態保持ビジネスセッション情報クラス_新規申込/券売機でのご利用・サービス問合せ選択画面遷移先一覧表相当処理)
            ItemTransferAppSessionToView3();
            return GoBack();
        }

        #region CommandDeclaration
        /// <summary>
        ///　次へボタンクリック
        /// </summary>
        public ICommand CmdNextButtonClicked { get; }
        #endregion

        /// <summary>
        /// [Cscl020700] 発行方法設定行クリック１
        /// </summary>
        private Task<INavigationRequest?> ExecCmdIssuingMethodSettingCharge()
        {
            //[Cscl020700_S23] カードリストの選択状態変更
            Entity.CreditCardInfoIns.IsSelected = true;
            Entity.List1Sel = true;
            if (Entity.NewCreditCardIns != null)
            {
                Entity.NewCreditCardIns.IsSelected = false;
                Entity.NewCreditCardIns = null;
            }

            foreach (var items in Entity.CreditCardList)
            {
                if (Entity.CreditCardInfoIns.Index == items.Index)
                {
                    Entity.CreditCardInfoIns.IsSelected = true;
                    continue;
                }

                items.IsSelected = false;
            }

            //[Cscl020700_S64] 表示項目更新(表示制御ロジック) 
            LineController(nameof(ToViewNumber.ToView5));
            //[Cscl020700_S69] 表示項目更新(リスト選択状態)(TerS000500_20130-EX-SP8)
            ItemTransferToSelectList1();
            //[Cscl020700_S67] 表示項目更新(View→View)(TerS000500_20130-EX-SP8)
            UpdateViewToView();
            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }

        #region CommandDeclaration
        /// <summary>
        ///　発行方法設定行クリック１
        /// </summary>
        public ICommand CmdIssuingMethodSettingCharge { get; }
        #endregion

        /// <summary>
        /// [Cscl020700] 発行方法設定行クリック２
        /// </summary>
        private Task<INavigationRequest?> ExecCmdIssuingMethodSettingCharge2()
        {
            //[Cscl020700_S24] ICOCAカードリストの選択状態変更
            Entity.NewCreditCardIns.IsSelected = true;
            Entity.List2Sel = true;
            Entity.NextVisble = true;
            if (Entity.CreditCardList != null)
            {
                foreach (var items in Entity.CreditCardList)
                {
                    items.IsSelected = false;
                }
                Entity.CreditCardInfoIns = null;
            }

            if (Entity.CreditCardList != null)
            {
                //[Cscl020700_S65] 表示項目更新(表示制御ロジック) 
                LineController(nameof(ToViewNumber.ToView6));
            }
            //[Cscl020700_S70] 表示項目更新(リスト選択状態)(TerS000500_20130-EX-SP8)
            ItemTransferToSelectList2();
            //[Cscl020700_S67] 表示項目更新(View→View)(TerS000500_20130-EX-SP8)
            UpdateViewToView();

            return Task.FromResult<INavigationRequest?>(NoNavigation);
        }

        #region CommandDeclaration
        /// <summary>
        ///　発行方法設定行クリック２
        /// </summary>
        public ICommand CmdIssuingMethodSettingCharge2 { get; }
        #endregion


        /// <summary>
        /// [Cscl020700] 値渡し(Model→View)_表示項目
        /// </summary>
        private void ItemTransferToView()
        {


            //[Cscl020700_S19] クレジットカードの登録内容参照2レスポンスの取得 (TerS200301参照) 
            var resultCrediCardInfo = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetRegisteredCreditCardInfoResult>();

            if (resultCrediCardInfo.CardList.CreditCard != null)
            {
                //[Cscl020700_S20] クレジットカード情報画像名取得 (カード種類設定)
                Entity.CardType = BusinessManager.GetCreditCardImageName(resultCrediCardInfo.CardList.CreditCard.CardType, "_Type2");
                //[Cscl020700_S21] カード番号設定
                Entity.CardNo = resultCrediCardInfo.CardList.CreditCard.CardNumber;
                //[Cscl020700_S22] 有効期限設定
                Entity.ExpirationDate = resultCrediCardInfo.CardList.CreditCard.CardPeriod;
                //[Cscl020700_S41] クレジットカード有効期限設定(CEKAN01)
                Entity.CreditCardExpireDateType = BusinessManager.ValidateCreditCardExpireDate(resultCrediCardInfo.CardList.CreditCard.CardPeriod);
                //[Cscl020700_S52]	クレジットカード情報有無フラグ(mst)[True]
                Entity.CardRemainFlgC = true;
            }
            else
            {
                //[Cscl020700_S59]クレジットカード有効期限ステータス
                Entity.CreditCardExpireDateType = AvailableCreditCardCode.None;
                //[Cscl020700_S54]クレジットカード情報有無フラグ(mst)[False]
                Entity.CardRemainFlgC = false;
            }

            if (resultCrediCardInfo.CardList.OtherCreditCardList != null)
            {
                //[Cscl020700_S40] クレジットカードのリストレスポンスの取得
                CreditCardInfo model;
                var creditCardList = new List<CreditCardInfo>();
                var index = 0;
                foreach (var items in resultCrediCardInfo.CardList.OtherCreditCardList)
                {
                    //[Cscl020700_S34] 他クレジットカード情報作成
                    model = new CreditCardInfo
                    {
                        //[Cscl020700_S35] クレジットカード種類設定
                        CardType = BusinessManager.GetCreditCardImageName(items.CreditCard.CardType, "_Type2"),
                        CardNumber = items.CreditCard.CardNumber[^4..],
                        CardPeriod = items.CreditCard.CardPeriod,
                        CardUserNumber = items.CardUserNumber,
                        Index = index,
                    };

                    index++;
                    //[Cscl020700_S36] クレジットカード情報の登録(TerS200101参照)
                    creditCardList.Add(model);
                }
                Entity.CreditCardList = new(creditCardList);
                Entity.HeightListViewCard = 79 * resultCrediCardInfo.CardList.OtherCreditCardList.Count;
                //[Cscl020700_S55]	他クレジットカード情報有無フラグ(mst)[True]
                Entity.CardRemainFlg = true;
            }
            else
            {
                //[Cscl020700_S56]	他クレジットカード情報有無フラグ(mst)[False]
                Entity.CardRemainFlg = false;
            }

            //[Cscl020700_S29] 選択クレジットカード情報作成
            var newCreditCardList = new List<NewCreditCard>();
            var newCreditCardModel = new NewCreditCard
            {
                IsSelected = false,
            };
            newCreditCardList.Add(newCreditCardModel);
            Entity.NewCreditCardList = new(newCreditCardList);
            Entity.HeightListViewCard2 = 79 * newCreditCardList.Count;
            Entity.List1Sel = false;
            Entity.List2Sel = false;

            //[Cscl020700_S37]アプリケーションクラスの取得
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            Entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;


        }/// <summary>
         ///値渡し(Model→View)_リスト選択状態(TerS000500_20130-EX-SP8)
         /// </summary>
        private void ItemTransferToSelectList1()
        {
            if (!string.IsNullOrEmpty(Entity.CreditCardInfoIns.CardNumber))
            {
                //[Cscl020700_S67] クレジットカードリスト1の選択状態
                Entity.List1Sel = true;
            }
            else
            {
                //[Cscl020700_S67] クレジットカードリスト1の選択状態 
                Entity.List1Sel = false;
            }
            //[Cscl020700_S67] クレジットカードリスト2の選択状態
            Entity.List2Sel = false;
        }

        /// <summary>
        ///値渡し(Model→View)_リスト選択状態(TerS000500_20130-EX-SP8)
        /// </summary>
        private void ItemTransferToSelectList2()
        {
            //[Cscl020700_S67] クレジットカードリスト1の選択状態 
            Entity.List1Sel = false;

            //[Cscl020700_S67] クレジットカードリスト2の選択状態
            Entity.List2Sel = true;
        }


        /// <summary>
        /// 値渡し(アプリケーションクラス　→　View)_引継ぎ/呼出元画面一覧表相当処理①(戻り状態保持ビジネスセッション情報クラス)
        /// </summary>
        public void ItemTransferAppSessionToView2()
        {
            //[Cscl020700_S48] ユーザ情報クラスの取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            //[Cscl020700_S50] 引継ぎ/呼出元画面一覧表相当処理(アプリケーションクラス_引継ぎ/モバイルICOCA変更画面遷移先一覧表相当処理)
            userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.ModLandeniaChange;

            userInfo.LandeniaListInfo.ViewId = "CSCL0207";

            userInfo.LandeniaListInfo.ResultMessage = BusinessManager.GetMessage("MICL000000065");

        }

        /// <summary>
        /// 値渡し(アプリケーションクラス　→　View)_引継ぎ/呼出元画面一覧表相当処理②(戻り状態保持ビジネスセッション情報クラス)
        /// </summary>
        public void ItemTransferAppSessionToView3()
        {
            //[Cscl020700_S48] ビジネスセッション情報クラスの取得
            var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //[Cscl020700_S50] 引継ぎ/呼出元画面一覧表相当処理(アプリケーションクラス_引継ぎ/モバイルICOCA変更画面遷移先一覧表相当処理)
            bizInfo.ViewsListInfo.ViewsListCode = ViewsListCode.ChangeCardName;

            bizInfo.ViewsListInfo.ViewId = "CSCL0207";

            bizInfo.ViewsListInfo.ResultMessage = bizInfo.BusinessKbn switch
            {
                BusinessKbn.ChgCrd => BusinessManager.GetMessage("MICL000000065"),
                BusinessKbn.ChgCardName => BusinessManager.GetMessage("MICL000000312"),
                _ => "",
            };

        }

        /// <summary>
        /// [Cscl020700]表示項目更新(View→View)(TerS000500_20130-EX-SP8)
        /// </summary>
        private void UpdateViewToView()
        {
            //[Cscl020700_S62] クレジットカード有効期限判定（なしの場合）
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.None)
            {
                Entity.CardNoVisble = false;
                Entity.ExpirationDateVisble = false;
                Entity.Text3Visble = true;
                //[Cscl020700_S63] パネル表示文言_クレジットカード情報登録ガイダンス
                Entity.Text3 = BusinessManager.GetMessage("MICL000000272");
            }
            //[Cscl020700_S31] クレジットカード有効期限判定（期限切れの場合） 
            if (Entity.CreditCardExpireDateType == AvailableCreditCardCode.ExpiredCard)
            {
                Entity.OverTimeTextVisble = true;
            }
            //[Cscl020700_S57] 他クレジットカード情報有無フラグ判定:[True]
            if (Entity.CardRemainFlg)
            {
                //[Cscl020700_S57] パネル表示文言_クレジットカード残存文言[MICL000000034]
                Entity.Text1 = BusinessManager.GetMessage("MICL000000034");
                Entity.Text1Visble = true;
                Entity.CardListIsEnabled = true;
            }
            else
            {
                Entity.CardListIsEnabled = false;
                Entity.Text1Visble = false;
            }
            //[Cscl020700_S72] 表示項目更新　次へボタン活性制御リスト選択状態 
            if (Entity.List1Sel || Entity.List2Sel)
            {
                Entity.NextVisble = true;
            }
            //[Cscl020700_S46] クレジットカード発行フラグ判定﻿（クレジットカード情報変更AndroidガイドラインURL[True] ﻿/ クレジットカード情報変更iOSガイドラインURL[false]）
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
            {
                //[Cscl020700_S43] クレジットカード情報変更ガイドURL　ラベル表示制御
                Entity.CreditcardGuideLinkForAndroidVisbale = true;
                Entity.CreditcardGuideLinkForIosVisbale = false;
                //[Cscl020700_S44] ｸﾚｼﾞｯﾄｶｰﾄﾞ新規登録ガイドURL ﾗﾍﾞﾙ表示制御
                Entity.RegisterNewAndroidLabelVisbale = true;
                Entity.RegisterNewIosLabelVisbale = false;
                return;
            }
            //[Cscl020700_S46] クレジットカード発行フラグ判定﻿（クレジットカード情報変更AndroidガイドラインURL[false] ﻿/ クレジットカード情報変更iOSガイドラインURL[True]）
            if (Entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                //[Cscl020700_S43] クレジットカード情報変更ガイドURL　ラベル表示制御
                Entity.CreditcardGuideLinkForAndroidVisbale = false;
                Entity.CreditcardGuideLinkForIosVisbale = true;
                //[Cscl020700_S44] ｸﾚｼﾞｯﾄｶｰﾄﾞ新規登録ガイドURL ﾗﾍﾞﾙ表示制御
                Entity.RegisterNewAndroidLabelVisbale = false;
                Entity.RegisterNewIosLabelVisbale = true;
            }

        }
        /// <summary>
        /// ガイド線制御（CSCL0207からペア開発）
        /// </summary>
        /// param toViewNumber：移動先画面番号（View5 ,View6)
        public void LineController(string toViewNumber)
        {
            if (toViewNumber == "ToView5")
            {
                var billCount = 0;
                foreach (var items in Entity.CreditCardList)
                {
                    if (Entity.CreditCardInfoIns.Index == items.Index)
                    {
                        Entity.CreditCardInfoIns.LinePainter = false;
                        if (billCount > 0)
                        {
                            Entity.CreditCardList[billCount - 1].LinePainter = false;
                        }
                    }
                    else
                    {
                        Entity.CreditCardList[billCount].LinePainter = true;
                    }
                    billCount += 1;
                }
                if (Entity.CreditCardList[0].IsSelected)
                {
                    Entity.LinePainter2 = false;
                }
                else
                {
                    Entity.LinePainter2 = true;
                }
            }
            else if (toViewNumber == "ToView6")
            {
                Entity.LinePainter2 = true;
                foreach (var items in Entity.CreditCardList)
                {
                    items.LinePainter = true;
                }

                if (Entity.CreditCardList.Count > 0)
                {
                    Entity.CreditCardList[Entity.CreditCardList.Count - 1].LinePainter = false;
                }
                else if (Entity.CreditCardList.Count == 0)
                {
                    Entity.LinePainter2 = false;
                }
            }
        }
    }
}
