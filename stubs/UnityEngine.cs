// Stand-in for Unity and its bridge to Android's Java, which can't run here:
// images are blank PNGs, and Java calls are only recorded in AndroidJavaObject.Calls.
namespace UnityEngine;

public class MonoBehaviour { }

public class Texture2D(int width, int height)
{
    public byte[] EncodeToPNG() => BigGustave.PngBuilder.Create(width, height, true).Save();
}

public static class Application
{
    public static string persistentDataPath =>
        System.IO.Directory.CreateDirectory(System.IO.Path.GetTempPath() + "NativeShare").FullName;

    // There is no renderer: the screen is blank.
    public static void CaptureScreenshot(string filename) =>
        System.IO.File.WriteAllBytes(persistentDataPath + "/" + filename, new Texture2D(1080, 1920).EncodeToPNG());
}

public class AndroidJavaObject(string className)
{
    public static readonly System.Collections.Generic.List<string> Calls = new();

    public override string ToString() => className;

    public void Call(string methodName, params object[] args) => Record(methodName, args);

    // Intent's setters return the intent itself.
    public T Call<T>(string methodName, params object[] args)
    {
        Record(methodName, args);
        return (T)(object)this;
    }

    // A field's name, or a new object.
    public T GetStatic<T>(string fieldName) =>
        (T)(typeof(T) == typeof(string) ? (object)fieldName : new AndroidJavaObject(fieldName));

    protected static string Record(string methodName, object[] args)
    {
        Calls.Add(methodName + "(" + string.Join(", ", args) + ")");
        return Calls[^1];
    }
}

public class AndroidJavaClass(string className) : AndroidJavaObject(className)
{
    public T CallStatic<T>(string methodName, params object[] args) => (T)(object)new AndroidJavaObject(Record(methodName, args));
}
