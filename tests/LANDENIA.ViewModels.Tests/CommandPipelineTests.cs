/*
 * Exercises the command pipeline shared by the view models through a probe screen whose command
 * body each test swaps in via the static ProbeViewModel.OnCommand. A test shows a fresh probe as
 * the navigation root with the last-operation time set to now. It then executes CmdProbe on the UI
 * thread and waits for BaseViewModel's static CommandFinished event, so assertions run only after
 * the pipeline is done. Because OnCommand, Log, FrontInit and CommandFinished are static and the
 * fixture is shared, the constructor clears the probe's lists and every test sets OnCommand before
 * tapping.
 */
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl07;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>The command pipeline of BaseViewModel: busy guard, [ResetTarget] reset, no-operation timeout, app exceptions.</summary>
[Collection(nameof(AppCollection))]
public sealed class CommandPipelineTests
{
    private readonly AppFixture _app;

    public CommandPipelineTests(AppFixture app)
    {
        _app = app;
        // Log and FrontInit are static lists on the probe, so entries from an earlier test would
        // otherwise carry over.
        ProbeViewModel.Log.Clear();
        ProbeViewModel.FrontInit.Clear();
    }

    /// <summary>Shows a fresh probe screen as the root (last operation just now) and answers it.</summary>
    private Task<ProbeViewModel> ShowProbeAsync() => _app.OnUiAsync(() =>
    {
        var probe = ServiceContainer.GetInstance<ProbeAViewModel>();
        _app.Phone.Navigator.ShowRoot(probe);
        // Stamping the last operation as now keeps the no-operation timeout from firing on the tap
        // unless a test backdates it.
        AppFixture.Business.Session.Put<IAppSessionStore>(ApBaseSessionKey.LastOperationDate, (DateTimeOffset?)DateTimeOffset.UtcNow);
        return Task.FromResult<ProbeViewModel>(probe);
    });

    /// <summary>Executes the probe command on the UI thread and waits until the pipeline has finished it.</summary>
    private Task TapAsync(ProbeViewModel probe, Action beforeTap = null) => _app.OnUiAsync(async () =>
    {
        // RunContinuationsAsynchronously keeps the awaiting code from running inline inside the
        // event raise.
        var finished = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        // TrySetResult rather than SetResult, since the event can be raised again after this
        // source has already completed.
        BaseViewModel.CommandFinished += (s, e) => finished.TrySetResult();
        beforeTap?.Invoke();
        probe.CmdProbe.Execute(null);
        // The 30-second cap turns a pipeline that never finishes into a failed test instead of a
        // hung one.
        await finished.Task.WaitAsync(TimeSpan.FromSeconds(30));
        return true;
    });

    [Fact]
    public async Task A_tap_while_a_command_runs_is_ignored()
    {
        var probe = await ShowProbeAsync();
        var release = new TaskCompletionSource<INavigationRequest>();
        var runs = 0;
        // The body returns a task the test completes by hand, so the first run is still in
        // progress when the second Execute arrives.
        ProbeViewModel.OnCommand = vm => { runs++; return release.Task; };

        await _app.OnUiAsync(async () =>
        {
            var finished = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            BaseViewModel.CommandFinished += (s, e) => finished.TrySetResult();
            probe.CmdProbe.Execute(null);
            // The short delay lets the first Execute enter the pipeline and mark the view model
            // busy before the second tap.
            await Task.Delay(50);
            probe.CmdProbe.Execute(null);
            // Releasing only after the second tap ensures that tap arrived while busy; the probe's
            // no-navigation request ends the first run.
            release.SetResult(probe.NoNavigationRequest);
            await finished.Task.WaitAsync(TimeSpan.FromSeconds(30));
            return true;
        });

        // A count of 1 shows the second tap was dropped, not queued, and the busy flag must be
        // cleared once the first run has ended.
        Assert.Equal(1, runs);
        Assert.False(await _app.Phone.ReadAsync(() => probe.BusyManager.IsBusy));
    }

    [Fact]
    public async Task A_command_resets_the_reset_targets_of_the_entity_before_it_runs()
    {
        var probe = await ShowProbeAsync();
        (string Input, string Kept) seen = default;
        // The body captures both entity values as it sees them when it runs, which is after the
        // pipeline's reset step.
        ProbeViewModel.OnCommand = vm => { seen = (vm.Entity.Input, vm.Entity.Kept); return Task.FromResult(vm.NoNavigationRequest); };

        await TapAsync(probe, () => { probe.Entity.Input = "typed"; probe.Entity.Kept = "kept"; });

        // Input is emptied to "" by the reset, while Kept, not reset, still reads "kept".
        Assert.Equal(("", "kept"), seen);
    }

    [Fact]
    public async Task A_command_after_the_no_operation_timeout_restarts_the_app_instead_of_running()
    {
        var probe = await ShowProbeAsync();
        var runs = 0;
        ProbeViewModel.OnCommand = vm => { runs++; return Task.FromResult(vm.NoNavigationRequest); };

        await TapAsync(probe, () =>
        {
            var timeout = AppFixture.Business.AppMasterInfo.NoOperationTimeoutSec;
            // Backdating by the configured timeout plus 60 seconds puts the last operation clearly
            // past the limit; e.g. a 600-second timeout gives a time 660 seconds ago.
            AppFixture.Business.Session.Put<IAppSessionStore>(ApBaseSessionKey.LastOperationDate, (DateTimeOffset?)DateTimeOffset.UtcNow.AddSeconds(-timeout - 60));
            // A known token is set so the test can tell whether the restart replaced it.
            AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().AccessToken = "token";
        });

        var (query, token, active) = await _app.Phone.ReadAsync(() => (
            AppFixture.Business.Session.Get<IAppSessionStore, string>(ApBaseSessionKey.InitializeParameterQuery),
            AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().AccessToken,
            _app.Phone.ActiveViewModel));
        // Zero runs shows the timeout check happens before the command body.
        Assert.Equal(0, runs);
        // The restart records its reason in the initialize query kept in the app session.
        Assert.Equal("?option=noOperationTimeout", query);
        // the timed-out token is dropped (a sign-in an earlier test left is renewed by the restart)
        Assert.NotEqual("token", token);
        // A different active view model shows the app was started again rather than left on the
        // probe.
        Assert.NotSame(probe, active);
    }

    [Fact]
    public async Task An_app_exception_leads_to_the_error_screen_with_its_message()
    {
        var probe = await ShowProbeAsync();
        // The expected message is not hard-coded: it is resolved below through
        // GetHandlingTypeAndMessageId for this same exception.
        var error = new AppAbortException("MECL000050001", "9003");
        ProbeViewModel.OnCommand = vm => throw error;

        await TapAsync(probe);

        var (active, errorInfo, expected, shown) = await _app.Phone.ReadAsync(() => (
            _app.Phone.ActiveViewModel,
            AppFixture.Business.Session.Get<IBusinessSessionStore, BizSessionInfo>().ErrorCLInfo,
            AppFixture.Business.GetHandlingTypeAndMessageId(error).MessageId,
            (_app.Phone.ActiveViewModel as Cscl070100ViewModel)?.Entity.ErrorMessage));
        Assert.IsType<Cscl070100ViewModel>(active);
        Assert.Equal(AppErrorType.AppAbort, errorInfo.ErrorType);
        Assert.Equal(expected, errorInfo.ErrorMessage);
        Assert.Equal(expected, shown);
        // A single stack entry means the error screen replaces the navigation stack instead of
        // being pushed over the probe.
        Assert.Single(_app.Phone.Navigator.Stack);
    }
}
