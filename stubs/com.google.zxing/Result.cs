// Stand-in for the old ZXing port's com.google.zxing.Result: the decoded text.
namespace com.google.zxing
{
    public sealed class Result
    {
        private readonly string text;

        internal Result(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
        }
    }
}
