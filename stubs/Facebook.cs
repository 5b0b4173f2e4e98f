// Plain stand-in for the Facebook SDK's share.
namespace Facebook.Unity;

public interface IShareResult
{
    bool Cancelled { get; }
    string Error { get; }
    string PostId { get; }
}

record ShareResult(bool Cancelled, string Error, string PostId) : IShareResult;

public static class FB
{
    public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL,
        Action<IShareResult> callback)
    {
        Console.WriteLine($"Share {contentURL} {contentTitle}: {contentDescription}");
        // Calls back at once with success, while the SDK shows a dialog first.
        callback(new ShareResult(false, null, null));
    }
}
