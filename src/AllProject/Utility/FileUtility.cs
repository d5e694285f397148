/*
 * Writes and reads a line-based, XML-like text format by hand. Tags are built either from enum
 * member names through Enum.GetName or from plain names. Indentation is two spaces per level, and
 * CleateSaveFile1LineProject joins indent, start tag, value and end tag into one line. On the
 * reading side, a line's tag names and inner text are cut out by searching for '<', '</' and '>'.
 * SearchEndTagXML finds the closing line of an element by matching its exact indent plus end tag,
 * so writer and reader must use the same hierarchy numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.Windows.AllProject.Utility
{
    ///<summary>
    /// ファイル取扱に係わるクラスのユーティリティ
    ///</summary>
    class FileUtility
    {
        ///<summary>
        /// XMLのインデント数を決める比率値
        ///</summary>
        private const int CountIndentXMLMember = 2;

        ///<summary>
        ///指定されたタイプの指定された値の列挙子から開始タグ文字列を作成する
        ///</summary>
        ///<param name="type">列挙型に指定されているタイプ</param>
        ///<param name="value">指定されたタイプの値</param>
        ///<returns>開始タグ文字列</returns>
        public static string CleateStartTagSaveProject(Type type, Object value)
        {
            return ("<" + Enum.GetName(type, value) + ">");
        }

        ///<summary>
        ///指定された名称から開始タグ文字列を作成する
        ///</summary>
        ///<param name="elementName">要素名称</param>
        ///<returns>開始タグ文字列</returns>
        public static string CleateStartTagSaveProject(string elementName)
        {
            return ("<" + elementName + ">");
        }

        ///<summary>
        ///指定されたタイプの指定された値の列挙子から閉じタグ文字列を作成する。
        ///</summary>
        ///<param name="type">列挙型に指定されているタイプ</param>
        ///<param name="value">指定されたタイプの値</param>
        ///<returns>終了タグ文字列</returns>
        public static string CleateEndTagSaveProject(Type type, Object value)
        {
            return ("</" + Enum.GetName(type, value) + ">");
        }

        ///<summary>
        ///指定された要素名称から閉じタグ文字列を作成する。
        ///</summary>
        ///<param name="elementName">要素名称</param>
        ///<returns>終了タグ文字列</returns>
        public static string CleateEndTagSaveProject(string elementName)
        {
            return ("</" + elementName + ">");
        }

        ///<summary>
        /// 指定した階層を表す文字列を作成する
        ///</summary>
        ///<param name="hierarchy">インデントする階層</param>
        ///<returns>指定した階層を表現する文字列。1階層にスペース２つ</returns>
        public static string CleateIndentSaveProject(int hierarchy)
        {
            // Produces CountIndentXMLMember (2) spaces per level. Hierarchy 3 gives six spaces,
            // and zero or a negative level gives an empty string.
            string stringIndent = "";
            for (int cnt = 0; cnt < (CountIndentXMLMember * hierarchy); cnt++)
            {
                stringIndent += " ";
            }
            return stringIndent;
        }

        ///<summary>
        /// シナリオファイル保存用。開始タグと終了タグで終端する文字列形式で保存する。
        ///</summary>
        ///<param name="stringIndent">インデント文字列</param>
        ///<param name="stringField">開始タグが示す項目に設定されている文字列。</param>
        ///<param name="type">指定された値が示している項目の列挙型タイプ</param>
        ///<param name="value">指定された値が示している項目の列挙型。</param>
        ///<returns>シナリオファイル保存用文字列</returns>
        public static string CleateSaveFile1LineProject(string stringIndent, string stringField, Type type, object value)
        {
            // An indent of two spaces, the field "1.5" and an enum value whose name is A give "
            // <A>1.5</A>".
            return stringIndent + CleateStartTagSaveProject(type, value) + stringField + CleateEndTagSaveProject(type, value);
        }

        ///<summary>
        /// 指定された文字列から開始タグを抽出する。
        ///</summary>
        ///<param name="stringSorce">文字列</param>
        ///<returns>開始タグ</returns>
        public static string ExtractStartTagXML(string stringSorce)
        {
            //開始タグの開始位置
            int start = stringSorce.IndexOf("<") + 1;
            //開始タグの終了位置
            int end = stringSorce.IndexOf(">");

            // Returns the text between the first '<' and the first '>', so "  <A>1.5</A>" gives
            // "A". When there is no '<', IndexOf returns -1 and the start becomes 0.
            return stringSorce.Substring(start, end - start);
        }

        ///<summary>
        /// 指定された文字列から終了タグを抽出する。
        ///</summary>
        ///<param name="stringSorce">文字列</param>
        ///<returns>終了タグ</returns>
        public static string ExtractEndTagXML(string stringSorce)
        {
            //終了タグの開始位置
            int start = stringSorce.LastIndexOf("</") + "</".Length;
            //終了タグの終了位置
            int end = stringSorce.LastIndexOf(">");

            // Returns the text between the last "</" and the last '>', so "  <A>1.5</A>" gives
            // "A".
            return stringSorce.Substring(start, end - start);
        }

        ///<summary>
        /// シナリオファイルを示す文字列配列を解析し、指定した位置から始まる、指定したタイプの値の量からなる要素の終了タグ行を検索し、行位置を返す。
        ///該当する終了タグ行が見つからなかった場合は0を返す。
        ///</summary>
        ///<param name="listSaveFileString">シナリオファイルを示す文字列配列</param>
        ///<param name="Top">検索を開始する先頭の行</param>
        ///<param name="hierarchy">インデントする階層</param>
        ///<param name="type">値を示す列挙型タイプ</param>
        ///<param name="value">値を示す列挙型値</param>
        ///<returns>該当する終了タグ行の位置</returns>
        public static int SearchEndTagXML(List<string> listSaveFileString, int Top, int hierarchy, Type type, Object value)
        {
            int index = Top;
            for (; index < listSaveFileString.Count; index++)
            {
                // A line matches only when it starts with exactly this level's indent followed by
                // the end tag. An end tag with the same name at a deeper or shallower indent is
                // passed over.
                if (listSaveFileString[index].StartsWith((CleateIndentSaveProject(hierarchy) + CleateEndTagSaveProject(type, value))))
                {
                    break;
                }
            }
            // Running off the end of the list means no line matched, and that is reported as 0.
            if (index >= listSaveFileString.Count)
            {
                return 0;
            }
            else
            {
                return index;
            }
        }

        ///<summary>
        /// 1行で表現される開始タグと終了タグの間にある文字列を検出する。
        ///1行で表現されていない場合は例外を発生させる。
        ///</summary>
        ///<param name="string1line">1行で表される文字列</param>
        ///<returns>開始タグ・終了タグの間にある文字列</returns>
        public static string GetElement1LineProject(string string1line)
        {
            int zenkakkoTagStart;
            int kakkoTageEnd;
            int zenkakkoTagEndStart;
            int zenkakkoTagEnd;

            String StringStartTag;
            String StringEndTag;

            // The first '<' and first '>' bound the start tag, and the last "</" and last '>'
            // bound the end tag. Any order of these positions other than the one checked below
            // raises ArgumentOutOfRangeException; so does a missing tag.
            zenkakkoTagStart = string1line.IndexOf("<");
            kakkoTageEnd = string1line.IndexOf(">");
            zenkakkoTagEndStart = string1line.LastIndexOf("</");
            zenkakkoTagEnd = string1line.LastIndexOf(">");

            //開始タグの範囲は 0<=zenkakkoTagStart<kakkoTageEnd
            //終了タグの範囲は kakkoTageEnd<zenkakkoTagEndStart<zenkakkoTagEnd
            if ((0 <= zenkakkoTagStart) && (zenkakkoTagStart < kakkoTageEnd) && (kakkoTageEnd < zenkakkoTagEndStart) && (zenkakkoTagEndStart < zenkakkoTagEnd))
            {
                // Both tag names are extracted, and they must be equal; otherwise
                // ArgumentOutOfRangeException is thrown.
                StringStartTag = ExtractStartTagXML(string1line);
                StringEndTag = ExtractEndTagXML(string1line);

                if (StringStartTag == StringEndTag)
                {
                    // The inner text runs from just after the first '>' to just before the last
                    // "</". For "  <A>1.5</A>", '>' is at 4 and "</" at 8, so the length is 8 - 4
                    // - 1 = 3 and the result is "1.5". "<A></A>" gives an empty string.
                    int elementLength = zenkakkoTagEndStart - kakkoTageEnd - 1;
                    return string1line.Substring(kakkoTageEnd + 1, elementLength);
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
