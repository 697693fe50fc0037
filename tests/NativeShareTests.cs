/// <summary>
/// Checks that each NativeShare share method drives an Android intent, reading the call log in
/// AndroidJavaObject.Calls and the image file under persistentDataPath.
/// </summary>
public class NativeShareTests
{
    private static readonly System.Collections.Generic.List<string> Calls = UnityEngine.AndroidJavaObject.Calls;
    private static readonly string ImagePath = UnityEngine.Application.persistentDataPath + "/screenshot.png";

    /// <summary>
    /// xUnit builds a fresh instance per test, so clearing the shared log here leaves only that
    /// test's calls.
    /// </summary>
    public NativeShareTests() => Calls.Clear();

    [Xunit.Fact]
    public void ShareStartsTextIntent()
    {
        new NativeShare().Share("some text");
        Xunit.Assert.Contains("setType(text/plain)", Calls);
        // Only the text's ending is checked: " : \n" followed by the shared text.
        Xunit.Assert.Contains(Calls, call => call.StartsWith("putExtra(EXTRA_TEXT,") && call.EndsWith(" : \nsome text)"));
        Xunit.Assert.StartsWith("startActivity(", Calls[^1]);
    }

    [Xunit.Fact]
    public void ShareTextureSharesItsPng()
    {
        UnityEngine.Texture2D texture = new UnityEngine.Texture2D(3, 2);
        new NativeShare { texture2D = texture }.ShareTexture("t");
        Xunit.Assert.Equal(texture.EncodeToPNG(), System.IO.File.ReadAllBytes(ImagePath));
        Xunit.Assert.Contains("setType(image/png)", Calls);
        Xunit.Assert.Contains("putExtra(EXTRA_STREAM, parse(file://" + ImagePath + "))", Calls);
    }

    [Xunit.Fact]
    public void ShareScreenShotSharesTheCapture()
    {
        // Deleting first makes the Exists check prove this capture wrote the file.
        System.IO.File.Delete(ImagePath);
        new NativeShare().ShareScreenShot("s");
        Xunit.Assert.True(System.IO.File.Exists(ImagePath));
        Xunit.Assert.Contains("putExtra(EXTRA_STREAM, parse(file://" + ImagePath + "))", Calls);
    }
}
