// Stand-in for Microsoft.Owin (served, but it needs the unserved Owin package): PathString only.
namespace Microsoft.Owin
{
    public struct PathString
    {
        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
