/*
 * Probe screens for the navigator tests. The abstract ProbeViewModel appends each lifecycle hook
 * it receives to a static Log as "<Name>.<hook>". It answers front initialisation from a static
 * table keyed by concrete type, and makes the base class's protected navigation builders public so
 * tests can create requests from outside. The three sealed subclasses differ only in type and
 * screen info, which is what Name, the table key and the stack assertions rely on. All this state
 * is static and shared by every instance, so tests must clear it themselves.
 */
using System.Windows.Input;
using LANDENIA.Models;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Tests;

/// <summary>Entity of the probe screens: one property the command pipeline resets, one it keeps.</summary>
public sealed class ProbeEntity : BindableBase
{
    private string _input = "";
    private string _kept = "";

    /// <summary>
    /// Marked as the property the command pipeline resets; Kept is left unmarked so a test can tell
    /// reset from kept.
    /// </summary>
    [ResetTarget]
    public string Input { get => _input; set => SetProperty(ref _input, value); }

    public string Kept { get => _kept; set => SetProperty(ref _kept, value); }
}

/// <summary>
/// A screen of the test: records its lifecycle calls in <see cref="Log"/>; what its front initialisation answers is set per test.
/// </summary>
public abstract class ProbeViewModel : BaseViewModel
{
    /// <summary>
    /// Holds entries in call order across all probe instances; it is shared, so it is never cleared
    /// here.
    /// </summary>
    public static List<string> Log { get; } = new();

    /// <summary>Answer of OnFrontNavigatingInitialize per screen type (default: Succeed).</summary>
    public static Dictionary<Type, Func<ProbeViewModel, NavigationInitilizeResult>> FrontInit { get; } = new();

    /// <summary>What the probe command does (returns the navigation to run).</summary>
    public static Func<ProbeViewModel, Task<INavigationRequest>> OnCommand { get; set; } = vm => Task.FromResult(vm.NoNavigationRequest);

    protected ProbeViewModel()
    {
        // The lambda reads OnCommand when the command executes, not when the screen is built, so a
        // test can swap OnCommand after the screen exists.
        CmdProbe = CreateCommand(nameof(CmdProbe), () => OnCommand(this));
    }

    public ProbeEntity Entity { get; } = new();

    public ICommand CmdProbe { get; }

    public bool IsDisposed { get; private set; }

    /// <summary>
    /// Strips "ViewModel" from the type name, e.g. ProbeBViewModel gives "ProbeB"; this string
    /// appears in both Log entries and stack assertions.
    /// </summary>
    public string Name => GetType().Name.Replace("ViewModel", "");

    public INavigationRequest NoNavigationRequest => NoNavigation;

    public INavigationRequest To<T>(bool clearStack = false, Func<bool, Task> postAction = null) where T : IViewModel => NavigateTo<T>(clearStack, postAction);

    public INavigationRequest Back(Func<bool, Task> postAction = null) => GoBack(postAction);

    public INavigationRequest BackTo<T>(Func<bool, Task> postAction = null) where T : IViewModel => GoBackTo<T>(postAction);

    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        Log.Add($"{Name}.FrontInit");
        // A type without an entry succeeds. An entry receives this screen, so it can build a
        // forward request from it.
        return Task.FromResult(FrontInit.TryGetValue(GetType(), out var answer) ? answer(this) : NavigationInitilizeResult.Succeed);
    }

    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        Log.Add($"{Name}.FrontNavigated");
        // NoNavigation means no follow-up move after the screen is shown; the back hook below
        // answers the same way.
        return Task.FromResult(NoNavigation);
    }

    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        Log.Add($"{Name}.BackInit");
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    protected override Task<INavigationRequest> OnBackNavigated()
    {
        Log.Add($"{Name}.BackNavigated");
        return Task.FromResult(NoNavigation);
    }

    public override void Dispose()
    {
        // Tests read this flag to see that the navigator disposed a screen, e.g. the root after a
        // clear-stack move.
        IsDisposed = true;
        base.Dispose();
    }
}

/// <summary>
/// Distinct sealed types are needed because navigation targets, FrontInit entries and Name are all
/// keyed on the concrete type.
/// </summary>
[ScreenInfo("ProbeA", "probe A")]
public sealed class ProbeAViewModel : ProbeViewModel
{
}

[ScreenInfo("ProbeB", "probe B")]
public sealed class ProbeBViewModel : ProbeViewModel
{
}

[ScreenInfo("ProbeC", "probe C")]
public sealed class ProbeCViewModel : ProbeViewModel
{
}
