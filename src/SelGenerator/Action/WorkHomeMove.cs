/*
 * A point move with its own action type, WorkHomeMove, and its own name. It reuses PointMove's
 * single-point setup and switches dispensing off.
 */
using System;
using BranoFen.Windows.AllProject.Dxf;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class WorkHomeMove : PointMove
    {
        public static string ActionName = "作業原点移動";

        public static string PointName = "点";

        public WorkHomeMove(PositionData position)
            : base(ActionType.WorkHomeMove, ActionName, position)
        {
            VertexName = new string[] { PointName };
            Dispense = false;
        }
    }
}
