/*
 * Names coordinate systems for touch positions: screen or local, each in four units.
 */
using UnityEngine;

public enum TouchCoordSys
{
    SCREEN_PX = 0,
    SCREEN_NORMALIZED,
    SCREEN_CM,
    SCREEN_INCH,
    LOCAL_PX,
    LOCAL_NORMALIZED,
    LOCAL_CM,
    LOCAL_INCH
}
