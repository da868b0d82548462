/*
 * Defines the enums for where an ad sits on screen, a user's gender, and the single custom
 * template native ad type.
 */
#region

using GoogleMobileAds.Common;
using UnityEngine;
using System.Runtime.CompilerServices;

#endregion

namespace GoogleMobileAds.Api
{

    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6
    }


    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public enum NativeAdType
    {
        CustomTemplate = 0,
    }

}
