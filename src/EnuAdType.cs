/*
 * Two ad kinds, INTERSTITIAL and REWAR, with default values 0 and 1.
 */
using UnityEngine;

public enum EnuAdType
{
    INTERSTITIAL,
    REWAR
}
