/*
 * Combinable water modes: Reflective|Refractive gives 3; Simple sets neither.
 */
namespace LPWAsset
{
    using System;

    [Flags]
    public enum WaterMode
    {
        Simple = 0,
        Reflective = 1,
        Refractive = 2,
    }
}
