/*
 * Three billboard orientation modes, with Normal as the zero default.
 */
using UnityEngine;


public enum RenderBillBoardType
{
    Normal = 0,
    Horizontal = 1,
    Vertical = 2
}
