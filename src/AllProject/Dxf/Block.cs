/*
 * Holds a named group of drawing entities with flag bits and a base point, and can duplicate
 * itself. GetCopy clones the scalar fields in one step and then rebuilds the entity list by asking
 * each entity for its own copy. Edits to the copy's list therefore never reach the original's
 * list.
 */
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// Blockクラス
    /// </summary>
    public class Block
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private String m_nameBlock;
        /// <summary>
        /// A combination of BlockFlags bits; zero means none of the listed bits is set.
        /// </summary>
        private BlockFlags m_blockFlags;
        private Vector3 m_location;
        /// <summary>
        /// Entities belong to this block in list order; GetCopy expects every element to be
        /// non-null.
        /// </summary>
        private List<Entity> m_entityList;
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// ブロック名
        /// </summary>
        public String NameBlock
        {
            get
            {
                return this.m_nameBlock;
            }
            set
            {
                this.m_nameBlock = value;
            }
        }

        /// <summary>
        /// ブロック特徴
        /// </summary>
        public BlockFlags Flags
        {
            get
            {
                return m_blockFlags;
            }
            set
            {
                m_blockFlags = value;
            }
        }

        /// <summary>
        /// 基準位置
        /// </summary>
        public Vector3 Location
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

        /// <summary>
        /// 要素リスト
        /// </summary>
        public List<Entity> EntityList
        {
            get
            {
                return m_entityList;
            }
            set
            {
                m_entityList = value;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        private Block() :
            this(
                "",
                (BlockFlags)0,
                new Vector3(),
                new List<Entity>())
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block(
            string nameBlock,
            BlockFlags blockFlags,
            Vector3 location,
            List<Entity> entityList
            )
        {
            m_nameBlock = nameBlock;
            m_blockFlags = blockFlags;
            m_location = location;
            // The list reference is stored as passed, so the caller and the block share the same
            // list object.
            m_entityList = entityList;
        }
        #endregion

        //---------------------------------------------------------------------
        #region メソッド
        /// <summary>
        /// ディープコピーを行う
        /// </summary>
        /// <returns></returns>
        public Block GetCopy()
        {
            // MemberwiseClone carries over the name, flags and location fields. The copy briefly
            // shares this block's list object, which the next lines replace.
            Block blockAns = (Block)this.MemberwiseClone();

            blockAns.EntityList = new List<Entity>();
            // Filling the new list with nulls up to the source's length lets the loop assign by
            // index; assigning by index into an empty List<T> throws ArgumentOutOfRangeException.
            // An empty source gives an empty copy.
            blockAns.EntityList.AddRange(new Entity[this.EntityList.Count]);
            for (int i = 0; i < this.EntityList.Count; i++)
            {
                // Each entity copies itself through Entity.GetCopy, so the copy keeps its runtime
                // subclass; a null element here throws NullReferenceException.
                blockAns.EntityList[i] = this.EntityList[i].GetCopy();
            }

            return blockAns;
        }
        #endregion

        /// <summary>
        /// blockのフラグ定数の種類を列挙
        /// </summary>
        public enum BlockFlags
        {
            /// <summary>
            /// The values are distinct powers of two, so several can be OR-ed together and tested
            /// with a bitwise AND. For example, AnonymousBlock | AttributeDefinitions is 3.
            /// </summary>
            AnonymousBlock = 1,
            AttributeDefinitions = 2,
            ExtrernalReference = 4,
            XrefOverlay = 8,
            ExternallyDependent = 16,
            Resolved_Dependent_ExternalReference = 32,
            DefinitionReferenced = 64,
        }
    }
}
