// Stand-in for the Google Mobile Ads plug-in, which shows no ad and so never loads a native one.
using System;

namespace GoogleMobileAds.Api
{
    public class CustomNativeEventArgs : EventArgs
    {
    }
}
