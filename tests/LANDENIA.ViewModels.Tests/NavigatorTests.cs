/*
 * Exercises the view navigator's stack rules on the phone's UI thread. Each test shows ProbeA as
 * the root and runs a chain of navigation requests, each built by the screen that is active at
 * that moment. It then checks three things: the stack names from bottom to top, the lifecycle log
 * the probe screens write, and the boolean each post-action received. The probes keep their log
 * and initialisation answers in statics, so the constructor clears them before every test; the
 * navigator itself belongs to the shared app fixture and is reset by ShowRoot.
 */
using LANDENIA.Common;
using LANDENIA.UICommon.Navigation;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>The navigator's rules, driven through the app's own navigator on the phone's UI thread.</summary>
[Collection(nameof(AppCollection))]
public sealed class NavigatorTests
{
    /// <summary>
    /// One fixture serves the whole collection, so the phone and its navigator outlive each test;
    /// RunAsync gives them a fresh stack by showing a new root.
    /// </summary>
    private readonly AppFixture _app;

    public NavigatorTests(AppFixture app)
    {
        _app = app;
        // xUnit builds a new instance per test, so this clears entries left by earlier tests.
        // Without it, the exact Log assertions and the Skip(2) in the back test would see foreign
        // entries.
        ProbeViewModel.Log.Clear();
        ProbeViewModel.FrontInit.Clear();
    }

    private ViewNavigator Navigator => _app.Phone.Navigator;

    /// <summary>Shows screen A as the root, then runs the moves given; answers the stack and the post-action results.</summary>
    private Task<(string[] Stack, List<bool> Posted, ProbeViewModel Root)> RunAsync(params Func<ProbeViewModel, List<bool>, INavigationRequest>[] moves)
    {
        // The navigator is driven only from the UI thread, and the tuple is built there too, so
        // the stack is read before anything else can move it.
        return _app.OnUiAsync(async () =>
        {
            var root = ServiceContainer.GetInstance<ProbeAViewModel>();
            // The forward test expects the log to hold only ProbeB's calls, so showing the root
            // does not pass A through the logged front hooks.
            Navigator.ShowRoot(root);
            var posted = new List<bool>();
            foreach (var move in moves)
            {
                // The request comes from the currently active screen, so in To<B> then To<C> the
                // second request is built by B. Each move is awaited before the next one is built.
                await Navigator.ExecuteNavigation(move((ProbeViewModel)Navigator.ActiveViewModel, posted));
            }
            // Stack order is bottom first, as the assertions read ("ProbeA", "ProbeB"). The root
            // is returned so a test can check its disposal or active state after it has been left.
            return (Navigator.Stack.Select(vm => ((ProbeViewModel)vm).Name).ToArray(), posted, (ProbeViewModel)root);
        });
    }

    /// <summary>
    /// Post-action that only records the flag it is given: true when the move completed, false when
    /// it was cancelled, as the tests below expect.
    /// </summary>
    private static Func<bool, Task> Record(List<bool> posted) => done => { posted.Add(done); return Task.CompletedTask; };

    [Fact]
    public async Task Forward_pushes_the_initialised_screen_and_makes_it_active()
    {
        var (stack, posted, root) = await RunAsync((vm, p) => vm.To<ProbeBViewModel>(postAction: Record(p)));

        Assert.Equal(new[] { "ProbeA", "ProbeB" }, stack);
        // Front initialisation runs before the push is reported as navigated, and the root's hooks
        // are not called again.
        Assert.Equal(new[] { "ProbeB.FrontInit", "ProbeB.FrontNavigated" }, ProbeViewModel.Log);
        Assert.Equal(new[] { true }, posted);
        Assert.False(Navigator.IsActiveViewModel(root));
        Assert.Equal(typeof(ProbeAViewModel), Navigator.PreviousViewModelType);
    }

    [Fact]
    public async Task Clear_stack_disposes_every_screen_below()
    {
        var (stack, _, root) = await RunAsync((vm, p) => vm.To<ProbeBViewModel>(), (vm, p) => vm.To<ProbeCViewModel>(clearStack: true));

        Assert.Equal(new[] { "ProbeC" }, stack);
        Assert.True(root.IsDisposed);
        // Clearing the stack leaves no earlier screen, so there is no previous type either.
        Assert.Null(Navigator.PreviousViewModelType);
    }

    [Fact]
    public async Task Back_pops_the_top_and_reinitialises_the_screen_below()
    {
        var (stack, posted, _) = await RunAsync((vm, p) => vm.To<ProbeBViewModel>(), (vm, p) => vm.Back(Record(p)));

        Assert.Equal(new[] { "ProbeA" }, stack);
        // Skip(2) drops ProbeB's FrontInit and FrontNavigated from the forward move, leaving only
        // A's back-side hooks in order.
        Assert.Equal(new[] { "ProbeA.BackInit", "ProbeA.BackNavigated" }, ProbeViewModel.Log.Skip(2));
        Assert.Equal(new[] { true }, posted);
    }

    [Fact]
    public async Task Back_to_a_screen_pops_every_screen_above_it_and_back_at_the_root_is_cancelled()
    {
        var (stack, posted, _) = await RunAsync(
            (vm, p) => vm.To<ProbeBViewModel>(),
            (vm, p) => vm.To<ProbeCViewModel>(),
            (vm, p) => vm.BackTo<ProbeAViewModel>(Record(p)),
            (vm, p) => vm.Back(Record(p)));

        Assert.Equal(new[] { "ProbeA" }, stack);
        // BackTo pops B and C and posts true; the following Back at the root is refused, posts
        // false and leaves the stack as it is.
        Assert.Equal(new[] { true, false }, posted);
    }

    [Fact]
    public async Task A_forward_request_from_initialise_shows_its_target_instead()
    {
        // B's initialisation answers with a forward request that B itself builds, so C is pushed
        // in B's place.
        ProbeViewModel.FrontInit[typeof(ProbeBViewModel)] = vm => NavigationInitilizeResult.Forward(vm.To<ProbeCViewModel>());

        var (stack, posted, _) = await RunAsync((vm, p) => vm.To<ProbeBViewModel>(postAction: Record(p)));

        Assert.Equal(new[] { "ProbeA", "ProbeC" }, stack);
        Assert.DoesNotContain("ProbeB.FrontNavigated", ProbeViewModel.Log);
        // B's post-action gets false because B is never shown; C's request carries no post-action,
        // so nothing else is recorded.
        Assert.Equal(new[] { false }, posted);
    }

    [Fact]
    public async Task A_cancelled_move_leaves_the_stack_and_runs_the_post_action_with_false()
    {
        // Failed cancels the move before B is pushed.
        ProbeViewModel.FrontInit[typeof(ProbeBViewModel)] = _ => NavigationInitilizeResult.Failed;

        var (stack, posted, _) = await RunAsync((vm, p) => vm.To<ProbeBViewModel>(postAction: Record(p)));

        Assert.Equal(new[] { "ProbeA" }, stack);
        Assert.Equal(new[] { false }, posted);
    }
}
