/*
 * Sends a Facebook mobile app invite with fixed link and image URLs, and logs the error or the raw
 * response when the result comes back.
 */
using Facebook.Unity;
using System;
using UnityEngine;
public static class FBInvite
{
    static FacebookDelegate<IAppInviteResult> inviteCallback = null;
    public static void AppInvite()
    {
        Uri appLinkUrl = new Uri("http://game.example/sharing/invite.php");
        Uri previewImageUrl = new Uri("http://game.example/sharing/share.png");
        // Built once and cached, so repeated invites reuse one delegate.
        if (inviteCallback == null)
        {
            inviteCallback = new FacebookDelegate<IAppInviteResult>(AppInviteCallback);
        }
        FB.Mobile.AppInvite(appLinkUrl, previewImageUrl, inviteCallback);
    }
    static private void AppInviteCallback(IAppInviteResult result)
    {
        Debug.Log("AppInviteCallback");
        // An error ends handling before the raw result is logged.
        if (result.Error != null)
        {
            Debug.LogError(result.Error);
            return;
        }
        Debug.Log(result.RawResult);
    }
}
