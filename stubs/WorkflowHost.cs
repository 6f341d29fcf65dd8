// A plain stand-in for the workflow host, which cannot be had here.
namespace PNMsoft.Sequence
{
    using System.Collections.Generic;

    public class Workflow { }

    public abstract class WorkflowElementExtension<T>
    {
        private readonly Dictionary<string, object> values = new();

        protected TValue Get<TValue>(string name, TValue defaultValue)
        {
            return values.TryGetValue(name, out object value) ? (TValue)value : defaultValue;
        }

        protected void Set<TValue>(string name, TValue value)
        {
            values[name] = value;
        }
    }
}

namespace PNMsoft.Sequence.ComponentModel
{
    public sealed class WorkflowElementExtensionAttribute : System.Attribute
    {
        public WorkflowElementExtensionAttribute(string id) { }

        public string Name { get; set; }
    }

    public interface IWebUITypeEditor { }
}
