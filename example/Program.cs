// The game's share buttons, then what the script asked of Android.
NativeShare nativeShare = new NativeShare();
nativeShare.texture2D = new UnityEngine.Texture2D(64, 64);
nativeShare.ShareTexture("My texture");
nativeShare.ShareScreenShot("My screen");
nativeShare.Share(args.Length > 0 ? args[0] : "Hello");
foreach (string call in UnityEngine.AndroidJavaObject.Calls)
    System.Console.WriteLine(call);
