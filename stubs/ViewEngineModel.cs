// Stand-in for Furion's view engine base class, which no package registry here serves: only the members
// that the compiled view calls, writing to one text buffer as they are, with no encoding.
using System.Text;
using System.Threading.Tasks;
namespace Furion.ViewEngine
{
    public class ViewEngineModel<T>
    {
        private readonly StringBuilder _buffer = new StringBuilder();
        private string _suffix;
        public T Model { get; set; }

        public virtual Task ExecuteAsync()
        {
            return Task.CompletedTask;
        }

        public void WriteLiteral(string value)
        {
            _buffer.Append(value);
        }

        public void Write(object value)
        {
            _buffer.Append(value);
        }

        public void BeginWriteAttribute(string name, string prefix, int prefixOffset, string suffix, int suffixOffset, int attributeValuesCount)
        {
            _buffer.Append(prefix);
            _suffix = suffix;
        }

        public void WriteAttributeValue(string prefix, int prefixOffset, object value, int valueOffset, int valueLength, bool isLiteral)
        {
            _buffer.Append(prefix).Append(value);
        }

        public void EndWriteAttribute()
        {
            _buffer.Append(_suffix);
        }

        public string Result()
        {
            return _buffer.ToString();
        }
    }
}
