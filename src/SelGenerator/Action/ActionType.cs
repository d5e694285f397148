/*
 * Names the kinds of motion action; None, which is zero, means no action.
 */
using System;

namespace BranoFen.Windows.SelGenerator.Action
{
    public enum ActionType
    {
        None = 0,
        WorkHomeMove,
        PointMove,
        LineMove,
        ArcMove,
        CircleMove,
    }
}
