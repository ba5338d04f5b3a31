using System.Reflection;
using Xunit;

// Mono's file dialogs share state, so two forms must not be built at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScriptBuilder.Tests {
    /// <summary>
    /// Reaches frmMain's private fields and methods, as its own event handlers do.
    /// </summary>
    public static class FormAccess {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T field<T>(object form, string name) {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static void setField(object form, string name, object value) {
            form.GetType().GetField(name, Private).SetValue(form, value);
        }

        public static object call(object form, string name, params object[] args) {
            return form.GetType().GetMethod(name, Private).Invoke(form, args);
        }
    }
}
