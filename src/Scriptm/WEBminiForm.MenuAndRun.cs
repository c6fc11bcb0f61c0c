using System;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Taskbar;

using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.VersionCheck;
using VXNFramework.Utilities;

namespace Scriptm
{
    /// <summary>
    /// HomeForm
    /// </summary>
    public partial class WEBminiForm : KryptonForm
    {
        #region 유틸 기능 관리 / 콜백 함수 설정

        /// <summary>
        /// 처리 화면을 초기 상태로 되돌립니다.
        /// </summary>
        private void StartProcessingAfterMenu()
        {
            // Runs once the menu is hidden and starts processing by delegating to
            // StartProcessing.
            this.StartProcessing();
        }

        /// <summary>
        /// 슬라이드 메뉴와 콜백 함수를 초기화합니다.
        /// </summary>
        private void InitializeMenu()
        {
            // The holder gathers the menu items built below so that they can be added to the slide
            // menu on the UI thread through Invoke.
            var holder = new MenuItemHolder();
            holder.Owner = this;

            // 유틸 컨트롤 초기화
            // #Region == 서비스 입력부 : ControlInit ==
            {
                // 설정에 따른 투명 효과를 설정합니다.
                this.menuPanel.TrasparentEffect += this.OnTransparencyChanged;

                // 화면중일시 투명 효과를 비활성화 합니다.
                this.menuPanel.CloseMenu += this.OnMenuClosed;

                // 설정 화면의 설정이 변경되었을 경우 : 변경 이벤트를 선언합니다.
                this.menuPanel.ChangeOption += this.OnOptionChanged;
            }

            // 표시기 메뉴
            {
                // This entry carries the menu panel control itself, while the update and exit
                // entries below are action buttons.
                var menuItem = new VXNSlideMenuItem
                {
                    // 디자인 및 기능 등록
                    Name = "WEBminiForm",

                    ItemType = ItemType.Custom,

                    Control = this.menuPanel,
                };

                // 디자인 및 기능 등록
                holder.optionsMenuItem = menuItem;
            }

            // 표시기 기능 상태를 불러옵니다.
            this.slideMenu.MenuShownAfter += this.OnMenuShown;

            // 버전 확인 메뉴 등록
            {
                // 다이어로그창 등록
                var menuItem = new VXNSlideMenuItem
                {
                    // 디자인 및 기능 등록
                    Name = "WEBminiForm",

                    // 라벨 이름 정의
                    Text = Scriptm.Properties.Message.UpdateCheckMenuText(),

                    // 액션  형태 정의
                    ItemType = ItemType.ActionButton,

                    // #Region == 기능 : Action ==
                    action = checkForUpdatesAction ?? (checkForUpdatesAction = new Action(CheckForUpdates)),
                };

                // 디자인 및 기능 등록
                holder.UpdateMenuItem = menuItem;
            }

            // 프로그램 종료 메뉴 등록
            // #Region == 처리 : Event ==
            {
                // 다이어로그창 등록
                var menuItem = new VXNSlideMenuItem
                {
                    // 디자인 및 기능 등록
                    Name = "WEBminiForm",

                    // 라벨 이름 정의
                    Text = Scriptm.Properties.Message.ExitMenuText(),

                    // 액션  형태 정의
                    ItemType = ItemType.ActionButton,

                    // #Region == 기능 : Action ==
                    action = new Action(this.ExitApplication),
                };

                // 디자인 및 기능 등록
                holder.ExitMenuItem = menuItem;
            }

            // 윈도우 핸들이 생성된 경우
            if (this.IsHandleCreated)
            {
                // UI스레드에서 구현 : 메뉴 등록
                this.Invoke(new MethodInvoker(holder.AddOptionsItem));
            }

            // 설정 데이터 불러오기
            // #Region == 리소스 : WEBmini_Manage ==
            {
                // 최근 경로가 설정되어 있고 사용한 개수가 있는 경우
                if (Config.Instance.LatestPath && Config.Instance.LatestPathList.Count > 0)
                {
                    // 스레드의 비동기 처리 시간을 추가합니다.
                    VXNAsync.AsyncExecuter(new Action(this.LoadRecentPaths));
                }

                // 버전확인 :: 업데이트가 필요한 경우
                if (VXNVersionCheckManagerEx.IsNeedVersionUp(
                    // 현재 버전 얻기, 서버 버전 얻기
                    VXNVersionCheckManagerEx.GetServerVersion(
                        // 앱 버전 얻기
                        Scriptm.Properties.Resources.AppVersion(),
                        // 서버 Version 경로 얻기
                        App.LanguageHelper.GetLocalizedText().Equals(App.LanguageHelper.MatchedText) ? "AutoUpdateManager/ver_core.txt" : "AutoUpdateManager/ver.txt"
                        )
                    )
                )
                {
                    // 업데이트 상태
                    this.isUpdateOffered = true;

                    // 테스크바에 동기 처리
                    VXNAsync.Invoker(this, new Action(holder.ShowUpdateOffer));
                }
            }

            // 윈도우 핸들이 생성된 경우
            if (this.IsHandleCreated)
            {
                // UI스레드에서 구현 : 메뉴 등록
                this.Invoke(new MethodInvoker(holder.AddActionItems));
            }
        }
        #endregion
        #region Method: 콜백 함수 선언
        /// <summary>
        /// 투명 효과 이밴트를 등록합니다.
        /// </summary>
        private void OnTransparencyChanged(object sender, System.EventArgs e)
        {
            // 설정에 따른 투명: 유효
            if (!Config.Instance.TransparencyEffect)
            {
                // 원래 투명도와 동일하게
                this.Opacity = 1;
            }
            else
            {
                // 반투명 표시
                this.Opacity = 0.95;
            }
        }

        /// <summary>
        /// 사이드 메뉴 이벤트를 등록합니다.
        /// </summary>
        private void OnMenuClosed(object sender, System.EventArgs e)
        {
            // 메뉴중에 표시된 경우
            if (this.slideMenu.IsMenuShown)
            {
                // 메뉴 가려주기
                this.slideMenu.HideMenu2();
            }
        }

        /// <summary>
        /// 표시기 이밴트를 등록합니다.
        /// </summary>
        private void OnMenuShown(object sender, System.EventArgs e)
        {
            // 표시기 기능 상태를 불러옵니다.
            this.menuPanel.PanelShown();
        }

        /// <summary>
        /// 버전 이밴트를 등록합니다.
        /// </summary>
        private static void CheckForUpdates()
        {
            // #Region == 최신버전::로딩 ==
            var info = new VersionInfoHolder();

            // 서버 Version 경로 얻기
            string versionPath = App.LanguageHelper.GetLocalizedText().Equals(App.LanguageHelper.MatchedText) ? "AutoUpdateManager/ver_core.txt" : "AutoUpdateManager/ver.txt";

            // 업그레이드 확인 :: 현재 버전 얻기, 서버 버전 얻기
            info.Response = VXNVersionCheckManagerEx.GetServerVersion(Scriptm.Properties.Resources.AppVersion(), versionPath);

            // 정상일때 : 최신버전이 있는경우
            if (VXNVersionCheckManagerEx.IsNeedVersionUp(info.Response))
            {
                // The handler keeps the version info and the dialog together so the dialog-result
                // callback can reach both.
                var handler = new VersionDialogHandler();
                handler.Info = info;
                handler.VersionForm = new VXNVersionCheckFormEX(info.Response);

                // 다이어로그창 이름 정의
                handler.VersionForm.SetWindowTitle(App.ResourceLoader.LookupString(31714));

                // 버튼을 선택 했을때 발생하는 이벤트를 선언합니다.
                handler.VersionForm.DialogResultCallBack += new EventHandler<VXNFramework.Controls.FormBasis.Events.VXNDialogResultEventArgs>(handler.OnDialogResult);

                // 응답 상태에 따른 결과
                if (handler.VersionForm != null && handler.VersionForm.ResponseStatus >= 0)
                {
                    // 버전 체크 창 보여주기
                    handler.VersionForm.Show();
                }
            }
            else
            {
                // >최신버전입니다!
                MessageBox.Show("Version::" + Application.ProductVersion + ": >최신버전입니다!");
            }
        }

        /// <summary>
        /// 종료 이밴트를 등록합니다.
        /// </summary>
        private void ExitApplication()
        {
            // 폼 닫기
            this.Close();

            // 블로킹 처리
            Application.ExitThread();

            // 종료
            Application.Exit();
        }

        /// <summary>
        /// 최근에 사용한 경로를 불러옵니다.
        /// </summary>
        private void LoadRecentPaths()
        {
            // 상태 메시지 표시
            this.ShowStatusMessage(App.ResourceLoader.LookupString(31649));

            // 파이 그래프 애니메이션을 시작합니다.
            VXNAsync.Invoker(this, new Action(this.ResetPieGraph));

            // 최근에 사용한 개수
            int count = Config.Instance.LatestPathList.Count;

            // 최근에 사용한 개수가 있는 경우
            if (count > 0 && this.IsHandleCreated)
            {
                // Invoke throws when the window handle does not exist yet, so the handle is
                // checked before calling it; without a handle the panel is simply left as it is.
                this.Invoke(new MethodInvoker(this.HideEmptyListPanel));
            }

            // 디렉토리를 순차적으로 가져와주기
            foreach (var path in Config.Instance.LatestPathList)
            {
                // 처리 이벤트 함수를 호출합니다.
                this.ScanPath(path);
            }

            // 파이 그래프 애니메이션을 중지합니다.
            VXNAsync.Invoker(this, new Action(this.AbortLoadingAnimation));

            if (count <= 0)
            {
                // 일반적인 메시지 출력.
                this.ShowStatusMessage(App.ResourceLoader.LookupString(31676));
                this.ShowHintText(App.ResourceLoader.LookupString(29311));

                // 테스크바에 동기 처리
                VXNAsync.Invoker(this, new Action(this.ShowEmptyListPanel));
                return;
            }

            // 테스크바에 동기 처리
            VXNAsync.Invoker(this, new Action(this.EnableRunAndClearButtons));

            // One path and several paths use different message resources; the count sits between
            // the prefix and suffix strings, so "3" is shown for three saved paths.
            if (count == 1)
            {
                // The status line and the current-file line are both updated so that the two
                // labels agree after loading.
                this.ShowStatusMessage(string.Concat(App.ResourceLoader.LookupString(28992), count, App.ResourceLoader.LookupString(29003)));
                this.ShowHintText(string.Concat(count, App.ResourceLoader.LookupString(29023)));
            }
            else
            {
                this.ShowStatusMessage(string.Concat(App.ResourceLoader.LookupString(28992), count, App.ResourceLoader.LookupString(29017)));
                this.ShowHintText(string.Concat(count, App.ResourceLoader.LookupString(28970)));
            }
        }

        /// <summary>
        /// 파이 그래프를 초기화합니다.
        /// </summary>
        private void ResetPieGraph()
        {
            this.ShowHintText(App.ResourceLoader.LookupString(31634));

            // 장비 사용율을 정의합니다.
            this.pieGraph.PieForeColor = this.pieColor;

            // 스캔 시작
            this.pieGraph.AlertColor = this.pieColor;

            // 파이 그래프 애니메이션을 시작합니다.
            this.pieGraph.LoadingAnimationStart();
        }

        private void HideEmptyListPanel()
        {
            // The empty-list panel is hidden while the recent paths load and is shown again by
            // ShowEmptyListPanel.
            this.emptyListPanel.Visible = false;
        }

        /// <summary>
        /// Stops the pie graph's loading animation once every recent path has been scanned.
        /// </summary>
        private void AbortLoadingAnimation()
        {
            this.pieGraph.LoadingAnimationAbort();
        }

        /// <summary>
        /// Enables the run and clear buttons after at least one recent path has been loaded.
        /// </summary>
        private void EnableRunAndClearButtons()
        {
            this.runButton.Enabled = true;
            this.clearButton.Enabled = true;
        }

        private void ShowEmptyListPanel()
        {
            this.emptyListPanel.Visible = true;
        }

        private void HideEditorPage()
        {
            this.editorPage.Visible = false;
        }

        /// <summary>
        /// 목록의 항목을 순차적으로 처리합니다.
        /// </summary>
        private void ProcessDataGridRows()
        {
            // The calculator is created before the loop and is handed to every row selector, so
            // all rows share the same totals object.
            var calculator = new GridTotalsCalculator();
            calculator.Form = this;

            // Set when a row's step throws and ends the loop early.
            var failed = false;

            // 작업이 진행중인 경우
            try
            {
                // 전체 개수
                var count = this.dataGrid.Rows.Count;

                // 처리된 개수
                var number = 0;

                // 처리하려는 전체 개수를 표시합니다.
                this.pieGraph.Maximum = this.dataGrid.Rows.Count;

                // 처리된 개수에 따른 퍼센트 정의
                this.pieGraph.CurrentValue = 0;

                // 장비 사용율을 정의합니다.
                this.pieGraph.PieForeColor = this.pieColor;

                // 스캔 시작
                this.pieGraph.AlertColor = this.pieColor;

                // 테스크바에 동기 처리
                this.SetTaskProgressValue(this.pieGraph.CurrentValue, this.pieGraph.Maximum);

                // 표시합니다.
                this.ShowStatusMessage(Scriptm.Properties.Message.Processing());

                // 테스크바의 진행 상태를 정의합니다.
                this.SetTaskProgressState(TaskbarProgressBarState.Normal);

                // 목록을 순차적으로 가져와주기
                foreach (DataGridViewRow row in this.dataGrid.Rows)
                {
                    // A new selector per row lets the queued SelectRow call keep its own row even
                    // after the loop has moved on.
                    var selector = new RowSelector();
                    selector.Calculator = calculator;
                    selector.Row = row;

                    // 중지 요청이 있다면 종료합니다.
                    if (this.isAborted)
                    {
                        VXNAsync.Invoker(this, new Action(this.ShowStoppedState));
                        // An abort leaves the method before the buttons are re-enabled and before
                        // the totals are recomputed, so the stopped state shown by
                        // ShowStoppedState is what the user is left with.
                        return;
                    }

                    // 원하는 아이템을 찾기
                    var filePath = (string)selector.Row.Cells[App.EmbeddedData.GetInt(12)].Value;

                    // 동기 처리 :: 작동중
                    VXNAsync.Invoker(this, new Action(selector.SelectRow));

                    // 원하는 아이템을 찾기
                    var index = selector.Row.Index;

                    // 항목을 처리합니다.
                    this.ProcessFileRow(filePath, index);

                    // The counter only rises after ProcessFileRow returns, so the pie graph and
                    // taskbar show finished rows, never the row in progress; with 4 rows the label
                    // steps 1/4 through 4/4.
                    number += 1;

                    // 처리된 개수에 따른 퍼센트 정의
                    this.pieGraph.SetValue(number);

                    // 테스크바에 동기 처리
                    this.SetTaskProgressValue(this.pieGraph.CurrentValue, this.pieGraph.Maximum);

                    // 표시합니다.
                    this.ShowStatusMessage(string.Format("{0}{1}/{2}", Scriptm.Properties.Message.Processing(), number, count));
                }
            }
            // 비정상 : 중지된 것으로 표시합니다.
            catch (Exception)
            {
                failed = true;
            }

            // 윈도우 핸들이 생성된 경우
            if (this.IsHandleCreated)
            {
                // Like the other Invoke calls, this one is skipped when the window handle does not
                // exist yet.
                this.Invoke(new MethodInvoker(this.EnableButtons));
            }

            // 테스크바의 진행 상태를 정의합니다.
            this.SetTaskProgressState(TaskbarProgressBarState.NoProgress);

            // A run that ended early shows the stopped state instead of totals and completion.
            if (failed)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(this.ShowStoppedState));
                }
                return;
            }

            // Both sums are cleared before ComputeTotals is queued, so the totals start from zero
            // on every pass rather than adding to a previous run.
            calculator.TotalSize = 0;
            calculator.TotalCompressedSize = 0;

            // 스레드의 비동기 처리 시간을 추가합니다.
            VXNAsync.AsyncExecuter(new Action(calculator.ComputeTotals));

            // 표시합니다.
            this.ShowStatusMessage(Scriptm.Properties.Message.Completed());
        }

        /// <summary>
        /// 중지된 경우 화면을 되돌립니다.
        /// </summary>
        private void ShowStoppedState()
        {
            // Shown when processing stops: the hint and status texts are replaced, the run
            // button is hidden and the clear button is enabled again.
            this.labelHint.Text = App.ResourceLoader.LookupString(31337);
            this.statusLabel.Text = App.ResourceLoader.LookupString(31303);
            this.runButton.Visible = false;
            this.clearButton.Enabled = true;

            // 오류
            this.pieGraph.PieForeColor = Color.Red;

            // 스캔 오류
            this.pieGraph.AlertColor = Color.Red;

            // The pie graph is redrawn so the red colours show up at once.
            this.pieGraph.Invalidate();
        }

        /// <summary>
        /// Runs after the row loop, including after an exception has ended it, so the buttons never
        /// stay disabled on failure.
        /// </summary>
        private void EnableButtons()
        {
            this.runButton.EnabledButton = true;
            this.clearButton.EnabledButton = true;
            this.addFilesButton.EnabledButton = true;
            this.editorPage.Visible = true;
        }

        /// <summary>
        /// 파일 크기를 표시합니다.
        /// </summary>
        private void UpdateFileSizeLabels()
        {
            // The embedded offset is subtracted from both sizes in the same way, so the two labels
            // stay comparable with each other.
            this.sourceSizeLabel.Text = (VXNFileUtil.GetFileSizeFromText(this.sourceTextBox.Text) - App.EmbeddedData.GetInt(6)).ToString(App.ResourceLoader.LookupString(31309));
            this.resultSizeLabel.Text = (VXNFileUtil.GetFileSizeFromText(this.resultTextBox.Text) - App.EmbeddedData.GetInt(6)).ToString(App.ResourceLoader.LookupString(31309));
        }
        #endregion

        #region 내부 클래스
        /// <summary>
        /// Holds the state and the owner form so the taskbar call can be handed over later as a
        /// parameterless delegate.
        /// </summary>
        private sealed class ProgressStateSetter
        {
            public WEBminiForm owner;
            public TaskbarProgressBarState state;

            public void ApplyProgressState()
            {
                this.owner.taskbarManager.SetProgressState(this.state, this.owner.Handle);
            }
        }

        /// <summary>
        /// Holds the value and maximum for a later taskbar update, passed with the owner's window
        /// handle.
        /// </summary>
        private sealed class ProgressValueSetter
        {
            public WEBminiForm owner;
            public int value;
            public int maximum;

            public void ApplyProgressValue()
            {
                this.owner.taskbarManager.SetProgressValue(this.value, this.maximum, this.owner.Handle);
            }
        }

        /// <summary>
        /// Each Finish method queues a visibility change on the UI thread and then advances the
        /// storyboard, so the controls appear one after another in the order the storyboard calls
        /// them.
        /// </summary>
        private sealed class AnimationState
        {
            public VXNStoryBoard storyBoard;
            public WEBminiForm owner;

            public void FinishShowToolbar()
            {
                VXNAsync.Invoker(this.owner, new Action(this.ShowToolbar));
                this.storyBoard.CallbackHandler();
            }

            public void FinishShowAddFilesButton()
            {
                VXNAsync.Invoker(this.owner, new Action(this.ShowAddFilesButton));
                this.storyBoard.CallbackHandler();
            }

            public void FinishShowRunButton()
            {
                VXNAsync.Invoker(this.owner, new Action(this.ShowRunButton));
                this.storyBoard.CallbackHandler();
            }

            public void FinishShowClearButton()
            {
                VXNAsync.Invoker(this.owner, new Action(this.ShowClearButton));
                this.storyBoard.CallbackHandler();
            }

            public void FinishShowHintLabel()
            {
                VXNAsync.Invoker(this.owner, new Action(this.ShowHintLabel));
                this.storyBoard.CallbackHandler();
            }

            public void ShowBackDiameterThenCallback()
            {
                // The storyboard only continues once the pie graph has finished drawing its back
                // diameter, because its callback is passed in as the completion action.
                this.owner.pieGraph.ShowBackDiameter(new Action(this.storyBoard.CallbackHandler));
            }

            private void ShowToolbar()
            {
                this.owner.toolbarPanel.Visible = true;
            }

            private void ShowAddFilesButton()
            {
                this.owner.addFilesButton.Visible = true;
            }

            private void ShowRunButton()
            {
                this.owner.runButton.Visible = true;
            }

            private void ShowClearButton()
            {
                this.owner.clearButton.Visible = true;
            }

            private void ShowHintLabel()
            {
                this.owner.labelHint.Visible = true;
            }
        }

        private sealed partial class MenuItemHolder
        {
            public VXNSlideMenuItem optionsMenuItem;
            public VXNSlideMenuItem UpdateMenuItem;
            public VXNSlideMenuItem ExitMenuItem;
            public WEBminiForm Owner;

            public void AddOptionsItem()
            {
                // Only the panel item is added here; the two action buttons are added through
                // AddActionItems.
                this.Owner.slideMenu.AddItem(this.optionsMenuItem);
            }
        }
        #endregion
    }
}
