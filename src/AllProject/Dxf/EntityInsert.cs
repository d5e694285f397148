/*
 * Describes one inserted block reference as mutable fields: a block name, a location, a per-axis
 * scale, a rotation, and column and row counts with their spacings. The constructor passes
 * EntityType.INSERT to the base constructor. Only the two counts are range-checked, and only when
 * they are set through their properties.
 */
using System;
using BranoFen.Windows.AllProject.Utility;


namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityInsert : Entity
    {
        /// <summary>
        /// Kept as a plain string with no lookup or null check here; the private default passes an
        /// empty string.
        /// </summary>
        private string m_nameBlock;
        private Vector3 m_location;
        private Vector3 m_scaleFactor;
        private double m_rotationAngle;
        private int m_columnCount;
        private int m_rowCount;
        private double m_columnSpacing;
        private double m_rowSpacing;
        private Vector3 m_extrusionDirectionVector;

        public string NameBlock
        {
            get { return this.m_nameBlock; }
            set { this.m_nameBlock = value; }
        }

        /// <summary>
        /// Exposes the location field under the name Vector.
        /// </summary>
        public Vector3 Vector
        {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public Vector3 ScaleFactor
        {
            get { return this.m_scaleFactor; }
            set { this.m_scaleFactor = value; }
        }

        public double RotationAngle
        {
            get { return this.m_rotationAngle; }
            set { this.m_rotationAngle = value; }
        }

        public int ColumnCount
        {
            get { return this.m_columnCount; }
            set
            {
                // Zero is allowed and only negatives throw: -1 throws, while 0 and 3 are stored.
                if (value < 0)
                {
                    throw new Exception("Invalid a number of rows");
                }
                this.m_columnCount = value;
            }
        }

        public int RowCount
        {
            get { return this.m_rowCount; }
            set
            {
                // Same rule as ColumnCount: values below zero throw, and zero and up are accepted.
                if (value < 0)
                {
                    throw new Exception("Invalid a number of lines");
                }
                this.m_rowCount = value;
            }
        }

        public double ColumnSpacing
        {
            get { return this.m_columnSpacing; }
            set { this.m_columnSpacing = value; }
        }

        public double RowSpacing
        {
            get { return this.m_rowSpacing; }
            set { this.m_rowSpacing = value; }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        /// <summary>
        /// Private, so outside code must use the full constructor. This one supplies scale (1, 1,
        /// 1), one column and one row, zero spacing, and extrusion (0, 0, 1).
        /// </summary>
        private EntityInsert() : this("", new Vector3(), new Vector3(1, 1, 1), 0f, 1, 1, 0, 0, new Vector3(0f, 0f, 1f))
        {
        }
        //
        //コンストラクタ
        //
        public EntityInsert(string nameBlock, Vector3 location, Vector3 scaleFactor, double rotationAngle, int columnCount, int rowCount, double columnSpacing, double rowSpacing, Vector3 extrusionDirectionVector)
            : base(EntityType.INSERT)
        {
            // Values go straight into the fields, so negative counts passed here skip the checks
            // in the ColumnCount and RowCount setters.
            this.m_nameBlock = nameBlock;
            this.m_location = location;
            this.m_scaleFactor = scaleFactor;
            this.m_rotationAngle = rotationAngle;
            this.m_columnCount = columnCount;
            this.m_rowCount = rowCount;
            this.m_columnSpacing = columnSpacing;
            this.m_rowSpacing = rowSpacing;
            this.m_extrusionDirectionVector = extrusionDirectionVector;
        }
    }
}
