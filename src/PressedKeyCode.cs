/*
 * Input enums: eight pressed-key codes, mouse axes with None as zero, and five camera target
 * values.
 */
using UnityEngine;


public enum PressedKeyCode
{
    SpeedUpPressed = 0,
    SpeedDownPressed = 1, 
    ForwardPressed = 2,
    BackPressed = 3,
    LeftPressed = 4,
    RightPressed = 5,
    TurnLeftPressed=6,
    TurnRightPressed = 7

}

public enum MouseCodeEnum
{   
    None=0,
    ScrollWheel = 1,
    X = 2,
    Y = 3
}

public enum TargetEnum
{
    Height = 0,
    Distance = 1,
    PanX = 2,
    PanY = 3,
    Pivot = 4
}
