/*
 * Defines a move to a single point. The action holds one PositionData and one vertex name, and it
 * builds a Point shape from that position when constructed. The protected constructor lets a
 * derived action reuse this setup under its own type and name.
 */
using System;
using BranoFen.Windows.AllProject.Dxf;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class PointMove : ActionBase
    {
        /// <summary>
        /// Index of the only vertex in PositionData.
        /// </summary>
        public class PointVertexNumber : VertexNumber
        {
            public const int Point = 0;
        }

        public static string ActionName = "点移動";

        public static string PointName = "点";
        /// <summary>
        /// Shorthand for the single entry PositionData[0].
        /// </summary>
        PositionData Position
        {
            get
            {
                return PositionData[0];
            }
            set
            {
                PositionData[0] = value;
            }
        }

        public PointMove(PositionData position)
            : this(ActionType.PointMove, ActionName, position)
        {
        }
        protected PointMove(ActionType type, string name, PositionData position)
            : base(type, name)
        {
            PositionData = new PositionData[] { position };
            VertexName = new string[] { PointName };
            ShapeBase shape = CreateShape(PositionData);
            SetShape(shape);
        }

        /// <summary>
        /// Reduces the position to its XY and hands it to the Vector2 overload, so both overloads
        /// build the same Point shape.
        /// </summary>
        protected override ShapeBase CreateShape(PositionData[] positionAry)
        {
            Vector2[] locationAry = new Vector2[] { positionAry[0].GetVector2() };
            return CreateShape(locationAry);
        }
        protected override ShapeBase CreateShape(Vector2[] locationAry)
        {
            return new Shape.Point(locationAry[0].ToVector3());
        }

        /// <summary>
        /// Every location passes, because both CheckVertex overloads return true without looking at
        /// their input.
        /// </summary>
        protected override bool CheckVertexInner(Vector2[] locationAry)
        {
            return CheckVertex(locationAry);
        }

        public override Vector2 GetCenterXY()
        {
            return Position.GetVector2();
        }

        public static bool CheckVertex(Vector2 location)
        {
            return true;
        }
        public static bool CheckVertex(Vector2[] locationAry)
        {
            return true;
        }
    }
}
