public class NativeShare : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture2D texture2D;

    private string ScreenshotName = "screenshot.png";

    private string filePath => UnityEngine.Application.persistentDataPath + "/" + ScreenshotName;

    public void ShareTexture(string text)
    {
        // EncodeToPNG needs texture2D to be set and readable.
        byte[] pngData = texture2D.EncodeToPNG();

        // Every call overwrites the same file, because ScreenshotName is shared with screenshots.
        System.IO.File.WriteAllBytes(filePath, pngData);

        // share the file with the text
        Share(text, filePath);
    }

    public void ShareScreenShot(string text)
    {
        // CaptureScreenshot takes a bare file name, which the engine resolves under
        // persistentDataPath, so the file lands at the same path filePath builds.
        UnityEngine.Application.CaptureScreenshot(ScreenshotName);

        // share the file with the text
        Share(text, filePath);
    }
    public void Share(string shareText)
    {
        // a text share has no image
        Share(shareText, null);
    }

    private void Share(string shareText, string imagePath)
    {
        //Refrence of AndroidJavaClass class for intent
        UnityEngine.AndroidJavaClass intentClass = new UnityEngine.AndroidJavaClass("android.content.Intent");

        //Refrence of AndroidJavaObject class for intent
        UnityEngine.AndroidJavaObject intentObject = new UnityEngine.AndroidJavaObject("android.content.Intent");

        //call setAction method of the Intent object created
        intentObject.Call<UnityEngine.AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

        //set the type of sharing that is happening
        intentObject.Call<UnityEngine.AndroidJavaObject>("setType", imagePath == null ? "text/plain" : "image/png");

        //an image share also passes the file's Uri
        if (imagePath != null)
            intentObject.Call<UnityEngine.AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), new UnityEngine.AndroidJavaClass("android.net.Uri").CallStatic<UnityEngine.AndroidJavaObject>("parse", "file://" + imagePath));

        //add data to be passed to the other activity i.e., the data to be sent
        intentObject.Call<UnityEngine.AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "Spider Solitaire");
        // The game's text always follows a fixed lead line and newline, so callers supply only the
        // part after it.
        intentObject.Call<UnityEngine.AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), " Spider Solitaire with 100 levels : \n" + shareText);

        // UnityPlayer.currentActivity is the running game activity that will launch the share
        // dialog.
        UnityEngine.AndroidJavaClass unity = new UnityEngine.AndroidJavaClass("com.unity3d.player.UnityPlayer");

        UnityEngine.AndroidJavaObject currentActivity = unity.GetStatic<UnityEngine.AndroidJavaObject>("currentActivity");

        // this line while start your intent with your activity
        currentActivity.Call("startActivity", intentObject);
    }
}
