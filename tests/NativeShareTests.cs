public class NativeShareTests
{
    private static readonly System.Collections.Generic.List<string> Calls = UnityEngine.AndroidJavaObject.Calls;

    [Xunit.Fact]
    public void ShareStartsTextIntent()
    {
        Calls.Clear();
        new NativeShare().Share("some text");
        Xunit.Assert.Contains("setType(text/plain)", Calls);
        Xunit.Assert.Contains(Calls, call => call.StartsWith("putExtra(EXTRA_TEXT, ") && call.EndsWith("levels : \nsome text)"));
        Xunit.Assert.StartsWith("startActivity(", Calls[^1]);
    }
}
