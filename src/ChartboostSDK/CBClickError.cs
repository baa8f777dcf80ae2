using UnityEngine;

namespace ChartboostSDK {
/// <summary>
/// Reasons an ad click may fail to open. With no explicit values, members number from 0 in order.
/// </summary>
public enum CBClickError
{
    /// <summary>The URI for the clicked ad could not be processed.</summary>
    UriInvalid,
    /// <summary>The URI scheme is not supported or no appropriate handler was found for the link.</summary>
    UriUnrecognized,
    /// <summary>The URI tried to open an age gated page behind an age gate.</summary>
    AgeGateFailure,
    /// <summary>An internal error occurred while opening the link.</summary>
    Internal
}

}
