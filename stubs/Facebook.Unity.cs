// Stand-in for the Facebook SDK: no dialog, an invite calls back at once.
namespace Facebook.Unity;

public delegate void FacebookDelegate<T>(T result);

public interface IAppInviteResult
{
    string Error { get; }
    string RawResult { get; }
}

record AppInviteResult(string Error, string RawResult) : IAppInviteResult;

public static class FB
{
    public static class Mobile
    {
        public static string Error;
        public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl, FacebookDelegate<IAppInviteResult> callback) => callback(new AppInviteResult(Error, $"{{\"appLinkUrl\":\"{appLinkUrl}\"}}"));
    }
}
