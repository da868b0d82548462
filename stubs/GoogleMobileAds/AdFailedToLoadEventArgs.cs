// Stand-in for the Google Mobile Ads plug-in, which shows no ad and so never fails to load one.
using System;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {
    }
}
