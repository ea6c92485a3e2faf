/*
 * Three ad platform options, numbered 0 to 2 in declaration order.
 */
using UnityEngine;

public enum AdPlatformType
{
    en_ADBREAK,
    en_GAMEDISTRIBUTION,
    en_GAMEMONETIZE,
}
