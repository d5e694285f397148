/*
 * Keeps two bounded stacks of ActionList snapshots, one for undo and one for redo, and stores only
 * copies made with GetCopy, so the manager owns everything it holds. A push evicts the oldest
 * entries once a stack reaches MaxUndoListCount. A pop hands back a copy of the newest entry and
 * disposes the stored one. Clear, Dispose and the finalizer all dispose every stored snapshot
 * before emptying both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.SelGenerator.Action;

namespace BranoFen.Windows.SelGenerator {
    class UndoManager : IDisposable {

        /// <summary>
        /// One cap for both stacks, shared by every instance, and read again on each push.
        /// </summary>
        public static int MaxUndoListCount = 50;
        private bool m_disposed;
        private readonly List<ActionList> m_undoList;
        private readonly List<ActionList> m_redoList;

        /// <summary>
        /// アンドゥリストの登録個数
        /// </summary>
        public int UndoListCount {
          get { return m_undoList.Count; }
        }

        /// <summary>
        /// リドゥリストの登録個数
        /// </summary>
        public int RedoListCount {
          get { return m_redoList.Count; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UndoManager() {
            m_disposed = false;
            m_undoList = new List<ActionList>();
            m_redoList = new List<ActionList>();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~UndoManager() {
            // Dispose(bool) does not use its flag, so this path also disposes the stored
            // snapshots.
            this.Dispose(false);
        }

        /// <summary>
        /// 解放処理
        /// </summary>
        /// <param name="disposing"></param>
        private void Dispose(bool disposing) {
            // The flag makes a second call a no-op, so each stored snapshot is disposed only once.
            if (m_disposed == false) {
                //除去
                Clear();
                //解放完了
                m_disposed = true;
            }
        }

        /// <summary>
        /// 解放
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Both lists were already cleared by Dispose(true), so the finalizer has nothing left
            // to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 除去
        /// </summary>
        public void Clear() {
            ClearUndoList();
            ClearRedoList();
        }

        /// <summary>
        /// アンドゥリスト全リセット
        /// </summary>
        public void ClearUndoList() {
            //通常データリストをリセット
            foreach (var data in m_undoList) {
                // Stored snapshots belong to this manager, so each is disposed before the list
                // drops it.
                data.Dispose();
            }
            m_undoList.Clear();
        }

        /// <summary>
        /// リドゥリスト全リセット
        /// </summary>
        public void ClearRedoList() {
            //通常データリストをリセット
            foreach (var data in m_redoList) {
                data.Dispose();
            }
            m_redoList.Clear();
        }

        /// <summary>
        /// アンドゥリストに追加
        /// </summary>
        /// <param name="currentData">現在データ</param>
        public void PushUndoList(ActionList currentData) {
            //コピー
            ActionList pushData = currentData.GetCopy();

            // With the cap at 50 and 50 entries, one pass disposes and removes index 0, leaving
            // 49, and the add brings it back to 50. Because this is a loop, a lowered cap trims
            // several entries at once.
            while (m_undoList.Count >= UndoManager.MaxUndoListCount) {
                //イミュテーブルを解放
                m_undoList[0].Dispose();
                m_undoList.RemoveAt(0);
            }

            //アンドゥリストに追加
            m_undoList.Add(pushData);
        }

        /// <summary>
        /// アンドゥを取得
        /// </summary>
        /// <returns></returns>
        public ActionList PopUndoList() {
            // Stays null on an empty stack, so callers must check the result.
            ActionList undoData = null;

            //アンドゥを取得
            if (0 < m_undoList.Count) {
                // The copy is taken before the stored entry is disposed, so the returned object
                // stays usable.
                undoData = m_undoList[(m_undoList.Count - 1)].GetCopy();

                //イミュテーブルを解放
                m_undoList[(m_undoList.Count - 1)].Dispose();
                m_undoList.RemoveAt((m_undoList.Count - 1));
            }
            return undoData;
        }

        /// <summary>
        /// リドゥリストに追加
        /// </summary>
        /// <param name="currentData">現在データ</param>
        public void PushRedoList(ActionList currentData) {
            //コピー
            ActionList pushData = currentData.GetCopy();

            // Same oldest-first eviction as the undo stack, under the same cap.
            while (m_redoList.Count >= UndoManager.MaxUndoListCount) {
                //イミュテーブルを解放
                m_redoList[0].Dispose();
                m_redoList.RemoveAt(0);
            }

            //リドゥリストに追加
            m_redoList.Add(pushData);
        }

        /// <summary>
        /// リドゥを取得
        /// </summary>
        /// <returns></returns>
        public ActionList PopRedoList() {
            ActionList redoData = null;

            //リドゥを取得
            if (0 < m_redoList.Count) {
                // Copied before disposal, as in PopUndoList.
                redoData = m_redoList[(m_redoList.Count - 1)].GetCopy();

                //イミュテーブルを解放
                m_redoList[(m_redoList.Count - 1)].Dispose();
                m_redoList.RemoveAt((m_redoList.Count - 1));
            }
            return redoData;
        }
    }
}
