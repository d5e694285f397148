/*
 * Describes a move to a position with three parts: a flag for moving to a specified position, a
 * temporary position with optional X, Y, Z and R values, and an arch movement with its type,
 * trigger and top heights, speed and acceleration times. Each object writes its values as indented
 * one-line tags into a string list and reads them back by scanning lines at its own indent level.
 * Lines of a nested block are handed to the child object at the next level. Setters route values
 * through shared Attribute parsers, and the children convert themselves into PositionData and
 * ArchData.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;


namespace BranoFen.Windows.SelGenerator {
    /// <summary>
    /// ポジション移動クラス
    /// </summary>
    public class PositionMovement {

        #region XMLタグ属性
                // 列挙値がそのままタグ名として使用される。
        /// <summary>
        /// XMLタグ属性名
        /// 標準ポジション番号
        /// </summary>
        public bool MoveToSpecifiedPosition {
            get {
                return m_MoveToSpecifiedPosition;
            }
            // Writes go through BoolAttribute.Parse, the same call the reader uses, so a value
            // assigned in code and one read from a file are handled alike.
            set {
                m_MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.Parse(value);
            }
        }
        #endregion

        #region public メソッド

        /// <summary>
        /// コピー
        /// 新規に独立したインスタンスを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public PositionMovement GetCopy()
        {
            // MemberwiseClone copies the flag but leaves Position and Movement pointing at the
            // original's objects. Replacing them with their own copies makes the result
            // independent. The nested copies can stay shallow because their fields are only
            // nullable numbers and an enum.
            PositionMovement copy = (PositionMovement)MemberwiseClone();
            copy.Position = this.Position.GetCopy();
            copy.Movement = this.Movement.GetCopy();
            return copy;
        }

        /// <summary>
        /// プロパティの値をシリアライズする
        /// </summary>
        /// <param name="stringList">出力リスト</param>
        /// <param name="hierarchy">階層</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // This object's own tag uses this indent. The Position and Movement contents are
            // written one level deeper, between start and end tags at this level, in the order
            // flag, Position block, Movement block. Reading dispatches on tag names, so it does
            // not depend on this order.
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);

            // XMLタグ属性: 標準ポジション
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(MoveToSpecifiedPosition), typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.MoveToSpecifiedPosition));

            // テンポラリ
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Position));
            // Child lines sit between the start and end tags, which lets the reader find the block
            // by searching for the matching end tag.
            Position.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Position));

            // 移動アーチ
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Movement));
            Movement.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Movement));
        }

        /// <summary>
        /// プロパティの値をデシリアライズする
        /// </summary>
        /// <param name="stringList">入力リスト</param>
        /// <param name="hierarchy">階層</param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Only lines carrying this level's indent directly followed by '<' are dispatched, and
            // end tags are excluded; every other line is passed over.
            for (int i = 0; i < stringList.Count; i++) {
                string line = stringList[i];
                if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                    // The tag name must match a HierarchyProperties member. Enum.Parse throws for
                    // an unknown name, and because this call sits outside the try blocks, that
                    // exception reaches the caller unwrapped.
                    switch ((PositionMovement.HierarchyProperties)Enum.Parse(typeof(PositionMovement.HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
                    case PositionMovement.HierarchyProperties.MoveToSpecifiedPosition:
                        // A parse failure is rethrown as a new Exception whose message is built
                        // from a resource string and the original exception, so the caller can see
                        // which value failed.
                        try {
                            string element = FileUtility.GetElement1LineProject(line);
                            MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.Parse(element);
                        } catch (Exception Exception) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0109, Exception));
                        }
                        break;
                    case PositionMovement.HierarchyProperties.Position:
                    {
                        // The end tag is searched from the start tag's index. If it is not after
                        // i, nothing is read and scanning continues with the next line.
                        int endTagIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Position);
                        if (i < endTagIndex) {
                            List<string> workStringList = stringList.GetRange(i, endTagIndex - i);
                            // The child reads its slice with hierarchy + 1, matching the deeper
                            // indent its lines were written with.
                            Position.DeserializeProperties(workStringList, hierarchy + 1);
                            // Setting i to the end tag index makes the loop's i++ resume just
                            // after the end tag, so the block's inner lines are not scanned again
                            // at this level.
                            i = endTagIndex;
                        }
                    }
                        break;
                    case PositionMovement.HierarchyProperties.Movement:
                    {
                        // Handled the same way as the Position block, using the Movement tags.
                        int endTagIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(PositionMovement.HierarchyProperties), PositionMovement.HierarchyProperties.Movement);
                        if (i < endTagIndex) {
                            List<string> workStringList = stringList.GetRange(i, endTagIndex - i);
                            Movement.DeserializeProperties(workStringList, hierarchy + 1);
                            i = endTagIndex;
                        }
                    }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// XMLタグ属性
        /// </summary>
        private static class Attribute {
            /// <summary>
            /// Created with false; its DefaultValue seeds m_MoveToSpecifiedPosition.
            /// </summary>
            public static BoolAttribute MoveToSpecifiedPosition = new BoolAttribute(false);
        }

        /// <summary>
        /// XMLのタグ名
        /// </summary>
        private enum HierarchyProperties {
            /// <summary>
            /// The serializer and the Enum.Parse call in the reader both use these member names.
            /// Renaming one changes what is written and which existing files can be read.
            /// </summary>
            MoveToSpecifiedPosition,  // XMLタグ属性: 標準ポジション
            Position,                 // テンポラリ
            Movement,                 // 移動
        }
        #endregion

        /// <summary>
        /// テンポラリポジション
        /// </summary>
        public PositionMovementPosition Position { get; set; } = new PositionMovementPosition();

        /// <summary>
        /// 移動アーチ
        /// </summary>
        public PositionMovementMovement Movement { get; set; } = new PositionMovementMovement();

        #region private フィールド
        /// <summary>
        /// Starts at the attribute's default and keeps it when the lines hold no
        /// MoveToSpecifiedPosition tag, because the reader assigns only the values it finds.
        /// </summary>
        private bool m_MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.DefaultValue;
        #endregion
        #region nested class

        /// <summary>
        /// テンポラリポジション
        /// </summary>
        public class PositionMovementPosition {
            /// <summary>
            /// X値
            /// </summary>
            public Double? X {
                get {
                    return m_X;
                }
                set {
                    // Each axis setter runs the value through its DoubleAttribute's Parse, as the
                    // reader does with text from the file.
                    m_X = Attribute.X.Parse(value);
                }
            }

            /// <summary>
            /// Y値
            /// </summary>
            public Double? Y {
                get {
                    return m_Y;
                }
                set {
                    m_Y = Attribute.Y.Parse(value);
                }
            }

            /// <summary>
            /// Z値
            /// </summary>
            public Double? Z {
                get {
                    return m_Z;
                }
                set {
                    m_Z = Attribute.Z.Parse(value);
                }
            }

            /// <summary>
            /// R値
            /// </summary>
            public Double? R {
                get {
                    return m_R;
                }
                set {
                    m_R = Attribute.R.Parse(value);
                }
            }

            #region public メソッド

            /// <summary>
            /// コピー
            /// 新規に独立したインスタンスを作成する
                /// </summary>
                /// <returns>コピー</returns>
            public PositionMovementPosition GetCopy() {
                // A shallow clone is a full copy here, since the four fields are nullable doubles.
                return (PositionMovementPosition)MemberwiseClone();
            }

            /// <summary>
            /// Copies only the axes that have a value and sets one AxisPattern bit per axis: X is
            /// 1, Y is 2, Z is 4 and R is 8. With X and Z set and AxisPattern starting at 0, the
            /// pattern becomes 5. Fields of axes left null keep whatever the new PositionData
            /// holds.
            /// </summary>
            public PositionData GetPositionData() {
                PositionData positionData = new PositionData();
                if (this.X != null) {
                    positionData.X = (double)this.X;
                    positionData.AxisPattern |=  1;
                }
                if (this.Y != null) {
                    positionData.Y = (double)this.Y;
                    positionData.AxisPattern |=  2;
                }
                if (this.Z != null) {
                    positionData.Z = (double)this.Z;
                    positionData.AxisPattern |=  4;
                }
                if (this.R != null) {
                    positionData.R = (double)this.R;
                    positionData.AxisPattern |=  8;
                }
                return positionData;
            }

            /// <summary>
            /// プロパティの値をシリアライズする
            /// </summary>
            /// <param name="stringList">出力リスト</param>
            /// <param name="hierarchy">階層</param>
            public void SerializeProperties(List<string> stringList, int hierarchy) {
                // Writes X, Y, Z and R as four one-line tags at this indent, in that order.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            
                // XMLタグ属性: X値
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(X), typeof(PositionMovement.PositionMovementPosition.HierarchyProperties), PositionMovement.PositionMovementPosition.HierarchyProperties.X));

                // XMLタグ属性: Y値
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Y), typeof(PositionMovement.PositionMovementPosition.HierarchyProperties), PositionMovement.PositionMovementPosition.HierarchyProperties.Y));

                // XMLタグ属性: Z値
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Z), typeof(PositionMovement.PositionMovementPosition.HierarchyProperties), PositionMovement.PositionMovementPosition.HierarchyProperties.Z));

                // XMLタグ属性: R値
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(R), typeof(PositionMovement.PositionMovementPosition.HierarchyProperties), PositionMovement.PositionMovementPosition.HierarchyProperties.R));
            }

            /// <summary>
            /// プロパティの値をデシリアライズする
            /// </summary>
            /// <param name="stringList">入力リスト</param>
            /// <param name="hierarchy">階層</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy) {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // Uses the same line scan as the parent's reader. This level has only one-line
                // tags, so there are no nested blocks to skip.
                for (int i = 0; i < stringList.Count; i++) {
                    string line = stringList[i];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                        // An unknown tag name makes Enum.Parse throw outside the try blocks.
                        switch ((PositionMovement.PositionMovementPosition.HierarchyProperties)Enum.Parse(typeof(PositionMovement.PositionMovementPosition.HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
                        case PositionMovement.PositionMovementPosition.HierarchyProperties.X:
                            // Each axis wraps its parse failure with its own resource string:
                            // String0101 to String0104 for X to R.
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                X = Attribute.X.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0101, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementPosition.HierarchyProperties.Y:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Y = Attribute.Y.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0102, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementPosition.HierarchyProperties.Z:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Z = Attribute.Z.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0103, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementPosition.HierarchyProperties.R:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                R = Attribute.R.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0104, Exception));
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// XMLタグ属性
            /// </summary>
            private static class Attribute {
                /// <summary>
                /// All four axes are built with identical constructor arguments, so a limit must be
                /// changed on each line separately. Each attribute's DefaultValue seeds the
                /// matching field below, and its Parse runs on every assignment.
                /// </summary>
                public static DoubleAttribute X = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                public static DoubleAttribute Y = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                public static DoubleAttribute Z = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                public static DoubleAttribute R = new DoubleAttribute(-99999.999, +99999.999, 0, true);
            }

            /// <summary>
            /// XMLのタグ名
            /// </summary>
            private enum HierarchyProperties {
                X,       // X値
                Y,       // Y値
                Z,       // Z値
                R,       // R値
            }
            #endregion

            #region private フィールド
            /// <summary>
            /// Fields start at the attribute defaults and keep them for any axis tag missing from
            /// the loaded lines.
            /// </summary>
            private Double? m_X = Attribute.X.DefaultValue;
            private Double? m_Y = Attribute.Y.DefaultValue;
            private Double? m_Z = Attribute.Z.DefaultValue;
            private Double? m_R = Attribute.R.DefaultValue;
            #endregion
        }

        /// <summary>
        /// 移動アーチ
        /// </summary>
        public class PositionMovementMovement {
            /// <summary>
            /// アーチ形状種別
            /// </summary>
            public ArchType Type {
                get {
                    return m_Type;
                }
                set {
                    // Every assignment to Type passes through the EnumAttribute built from
                    // AvailableArchType.
                    m_Type = Attribute.Type.Parse(value);
                }
            }

            /// <summary>
            /// アーチ発振開始位置
            /// </summary>
            public Double? StartTriggerZ {
                get {
                    return m_StartTriggerZ;
                }
                set {
                    m_StartTriggerZ = Attribute.StartTriggerZ.Parse(value);
                }
            }

            /// <summary>
            /// アーチ頂点
            /// </summary>
            public Double? TopZ {
                get {
                    return m_TopZ;
                }
                set {
                    m_TopZ = Attribute.TopZ.Parse(value);
                }
            }

            /// <summary>
            /// アーチ発振終了位置
            /// </summary>
            public Double? EndTriggerZ {
                get {
                    return m_EndTriggerZ;
                }
                set {
                    m_EndTriggerZ = Attribute.EndTriggerZ.Parse(value);
                }
            }

            /// <summary>
            /// SEL動作速度
            /// </summary>
            public Int32? Velocity {
                get {
                    return m_Velocity;
                }
                set {
                    m_Velocity = Attribute.Velocity.Parse(value);
                }
            }

            /// <summary>
            /// アーム加速度時間
            /// </summary>
            public Double? Acceleration {
                get {
                    return m_Acceleration;
                }
                set {
                    m_Acceleration = Attribute.Acceleration.Parse(value);
                }
            }

            /// <summary>
            /// アーム減速度時間
            /// </summary>
            public Double? Deceleration {
                get {
                    return m_Deceleration;
                }
                set {
                    m_Deceleration = Attribute.Deceleration.Parse(value);
                }
            }

            #region public メソッド

            /// <summary>
            /// These are the arch types the Type attribute is built from. The first entry, CpMove,
            /// is also its default, so reordering the array changes the default.
            /// </summary>
            public static readonly ArchType[] AvailableArchType = {
                ArchType.CpMove,
                ArchType.Absolute,
                ArchType.Relative
            };

            /// <summary>
            /// コピー
            /// 新規に独立したインスタンスを作成する
                /// </summary>
                /// <returns>コピー</returns>
            public PositionMovementMovement GetCopy() {
                // A shallow clone is enough because all fields are an enum and nullable numbers.
                return (PositionMovementMovement)MemberwiseClone();
            }

            /// <summary>
            /// Effective is always set to true and Type is always copied. Every other value is
            /// copied only when not null, so a null leaves the ArchData field as its constructor
            /// set it.
            /// </summary>
            public ArchData GetArchData() {
                ArchData archData = new ArchData();
                archData.Effective = true;
                archData.Type = Type;
                if (this.StartTriggerZ != null) {
                    archData.StartTriggerZ = (double)this.StartTriggerZ;
                }
                if (this.EndTriggerZ != null) {
                    archData.EndTriggerZ = (double)this.EndTriggerZ;
                }
                if (this.TopZ != null) {
                    archData.TopZ = (double)this.TopZ;
                }
                if (this.Velocity != null) {
                    // Vel is a UInt16, so the int Velocity is narrowed by an explicit cast.
                    archData.Vel = (UInt16)this.Velocity;
                }
                if (this.Acceleration != null) {
                    archData.Acc = (double)this.Acceleration;
                }
                if (this.Deceleration != null) {
                    archData.Dcl = (double)this.Deceleration;
                }
                return archData;
            }

            /// <summary>
            /// プロパティの値をシリアライズする
            /// </summary>
            /// <param name="stringList">出力リスト</param>
            /// <param name="hierarchy">階層</param>
            public void SerializeProperties(List<string> stringList, int hierarchy) {
                // Writes seven one-line tags at this indent, in the same order as
                // HierarchyProperties.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            
                // XMLタグ属性: アーチ種別
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)Type), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.Type));

                // XMLタグ属性: アーチ始点
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(StartTriggerZ), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.StartTriggerZ));

                // XMLタグ属性: アーチ頂点
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(TopZ), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.TopZ));

                // XMLタグ属性: アーチ終点
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(EndTriggerZ), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.EndTriggerZ));

                // XMLタグ属性: SEL動作速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Velocity), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.Velocity));

                // XMLタグ属性: アーム加速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Acceleration), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.Acceleration));

                // XMLタグ属性: アーム減速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Deceleration), typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), PositionMovement.PositionMovementMovement.HierarchyProperties.Deceleration));
            }

            /// <summary>
            /// プロパティの値をデシリアライズする
            /// </summary>
            /// <param name="stringList">入力リスト</param>
            /// <param name="hierarchy">階層</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy) {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // Uses the same scan as the other readers; every tag at this level is a one-line
                // value.
                for (int i = 0; i < stringList.Count; i++) {
                    string line = stringList[i];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                        // An unknown tag name throws from Enum.Parse, outside the try blocks.
                        switch ((PositionMovement.PositionMovementMovement.HierarchyProperties)Enum.Parse(typeof(PositionMovement.PositionMovementMovement.HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.Type:
                            // Each case wraps a parse failure with its own resource string.
                            // String0105 to String0108 cover Type through EndTriggerZ, then
                            // String0084 to String0086 cover Velocity, Acceleration and
                            // Deceleration.
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Type = Attribute.Type.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0105, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.StartTriggerZ:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                StartTriggerZ = Attribute.StartTriggerZ.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0106, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.TopZ:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                TopZ = Attribute.TopZ.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0107, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.EndTriggerZ:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                EndTriggerZ = Attribute.EndTriggerZ.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0108, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.Velocity:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Velocity = Attribute.Velocity.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0084, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.Acceleration:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Acceleration = Attribute.Acceleration.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0085, Exception));
                            }
                            break;
                        case PositionMovement.PositionMovementMovement.HierarchyProperties.Deceleration:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Deceleration = Attribute.Deceleration.Parse(element);
                            } catch (Exception Exception) {
                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0086, Exception));
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// XMLタグ属性
            /// </summary>
            private static class Attribute {
                /// <summary>
                /// Built from AvailableArchType, with that array's first entry passed as the
                /// default.
                /// </summary>
                public static EnumAttribute<ArchType> Type = new EnumAttribute<ArchType>(AvailableArchType, AvailableArchType[0]);
                public static DoubleAttribute StartTriggerZ = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                public static DoubleAttribute TopZ = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                public static DoubleAttribute EndTriggerZ = new DoubleAttribute(-99999.999, +99999.999, 0, true);
                /// <summary>
                /// Velocity is the only integer attribute, built from 1, 9999, 30 and true. The two
                /// time values below share identical DoubleAttribute arguments, so changing their
                /// limits means editing both lines.
                /// </summary>
                public static IntAttribute Velocity = new IntAttribute(1, 9999, 30, true);
                public static DoubleAttribute Acceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
                public static DoubleAttribute Deceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
            }

            /// <summary>
            /// XMLのタグ名
            /// </summary>
            private enum HierarchyProperties {
                Type,              // アーチ形状種別
                StartTriggerZ,     // アーチ発振開始位置
                TopZ,              // アーチ頂点
                EndTriggerZ,       // アーチ発振終了位置
                Velocity,          // SEL動作速度
                Acceleration,      // アーム加速度時間
                Deceleration,      // アーム減速度時間
            }
            #endregion

            #region private フィールド
            /// <summary>
            /// Fields start at the attribute defaults and keep them for any tag missing from the
            /// loaded lines.
            /// </summary>
            private ArchType m_Type = Attribute.Type.DefaultValue;
            private Double? m_StartTriggerZ = Attribute.StartTriggerZ.DefaultValue;
            private Double? m_TopZ = Attribute.TopZ.DefaultValue;
            private Double? m_EndTriggerZ = Attribute.EndTriggerZ.DefaultValue;
            private Int32? m_Velocity = Attribute.Velocity.DefaultValue;
            private Double? m_Acceleration = Attribute.Acceleration.DefaultValue;
            private Double? m_Deceleration = Attribute.Deceleration.DefaultValue;
            #endregion
        }
        #endregion
    }
}
