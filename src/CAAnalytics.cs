/*
 * Lists three analytics providers, numbered from 1 rather than 0.
 */
using UnityEngine;
public enum CAAnalytics{
	FireBaseAnalytics = 1,
	GoogleAnalytics = 2,
	FlurryAnalytics = 3
}
