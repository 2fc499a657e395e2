// Stand-in for the phone's pages (MAUI views): a screen is shown as the bindable properties of its view model.
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using LANDENIA.ViewModels;

namespace LANDENIA.Phone
{
    /// <summary>Writes a view model as the phone's screen: its bindable properties and its commands.</summary>
    public static class ScreenPrinter
    {
        private static readonly HashSet<string> FrameworkProperties = new() { nameof(IViewModel.BusyManager), nameof(IViewModel.AutoFocusTargetElementName), nameof(IViewModel.ShouldExecOnNavigatedBeforeTransition), nameof(IViewModel.IsRequestRestartApplication) };

        /// <summary>The screen as text lines.</summary>
        public static IEnumerable<string> Render(IViewModel viewModel)
        {
            var type = viewModel.GetType();
            var screen = type.GetCustomAttribute<ScreenInfoAttribute>();
            yield return $"== {screen?.SID} {screen?.Overview} ({type.Name}) ==";
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && !FrameworkProperties.Contains(p.Name))
                .OrderBy(p => p.Name)
                .ToList();
            foreach (var property in properties.Where(p => !typeof(ICommand).IsAssignableFrom(p.PropertyType)))
            {
                foreach (var line in RenderValue(property.Name, SafeGet(property, viewModel), 1))
                {
                    yield return line;
                }
            }
            yield return "  commands: " + string.Join(", ", properties.Where(p => typeof(ICommand).IsAssignableFrom(p.PropertyType) && p.GetValue(viewModel) != null).Select(p => p.Name));
        }

        private static IEnumerable<string> RenderValue(string name, object value, int depth)
        {
            var indent = new string(' ', depth * 2);
            if (value == null || value is string || value is byte[] || value.GetType().IsPrimitive || value.GetType().IsEnum || value is decimal || value is DateTime || value is DateTimeOffset || depth > 3)
            {
                yield return $"{indent}{name}: {Format(value)}";
                yield break;
            }
            if (value is IEnumerable enumerable)
            {
                var items = enumerable.Cast<object>().ToList();
                yield return $"{indent}{name}: [{items.Count}]";
                for (var i = 0; i < items.Count; i++)
                {
                    foreach (var line in RenderValue($"[{i}]", items[i], depth + 1))
                    {
                        yield return line;
                    }
                }
                yield break;
            }
            var properties = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && !typeof(ICommand).IsAssignableFrom(p.PropertyType))
                .OrderBy(p => p.Name)
                .ToList();
            if (properties.Count == 0)
            {
                yield return $"{indent}{name}: {Format(value)}";
                yield break;
            }
            yield return $"{indent}{name}:";
            foreach (var property in properties)
            {
                foreach (var line in RenderValue(property.Name, SafeGet(property, value), depth + 1))
                {
                    yield return line;
                }
            }
        }

        private static object SafeGet(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target);
            }
            catch (Exception e)
            {
                return $"<{(e.InnerException ?? e).GetType().Name}>";
            }
        }

        private static string Format(object value) => value switch
        {
            null => "null",
            string s => $"\"{s}\"",
            byte[] b => $"<{b.Length} bytes>",
            _ => value.ToString()
        };
    }
}
