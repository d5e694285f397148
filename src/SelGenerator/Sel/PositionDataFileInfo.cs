/*
 * Holds the header values of a position data file, each paired with a flag that says whether the
 * value applies. A writer can then emit only the fields that the chosen file format version
 * supports. The single constructor sets the flags from the format version and the numeric limits
 * from the controller type code, in two independent switches, and stamps the save time from the
 * local clock. Every value is read-only after construction except AxesGroupCount. A
 * default-constructed instance has every flag false, every number zero and a null save-time
 * string.
 */
using System;

namespace BranoFen.Windows.SelGenerator.Sel
{
  /// <summary>
  /// ポジションデータファイル情報
  /// </summary>
  public struct PositionDataFileInfo
  {
    /// <summary>ファイルフォーマットバージョン</summary>
    long m_fileFormatVersion;
    /// <summary>
    /// Each m_enable* flag pairs with the value declared just above it, and only the format-version
    /// switch in the constructor sets it.
    /// </summary>
    bool m_enableFileFormatVersion;
    /// <summary>データ保存日時</summary>
    string m_dataSaveFile;
    bool m_enableDataSaveFile;
    /// <summary>コントローラ種別コード</summary>
    long m_codeTypeControler;
    bool m_enableCodeTypeControler;
    /// <summary>メインアプリケーションバージョン</summary>
    long m_versionMainApplication;
    bool m_enableVersionMainApplication;
    /// <summary>PCバージョン</summary>
    long m_versionPC;
    bool m_enableVersionPC;
    /// <summary>ポジションファイルの最大軸定義数</summary>
    long m_maxNoAxisDefineDataPositionFile;
    bool m_enableMaxNoAxisDefineDataPositionFile;
    /// <summary>ポジションコメント最大文字数</summary>
    long m_maxStringLengthPositionComment;
    bool m_enableMaxStringLengthPositionComment;
    /// <summary>OUTファンクション</summary>
    long m_outFunction;
    bool m_enableOutFunction;

    public long FileFormatVersion
    {
      get { return m_fileFormatVersion; }
    }
    public bool EnableFileFormatVersion
    {
      get { return m_enableFileFormatVersion; }
    }
    public string DataSaveFile
    {
      get { return m_dataSaveFile; }
    }
    public bool EnableDataSaveFile
    {
      get { return m_enableDataSaveFile; }
    }
    public long CodeTypeControler
    {
      get { return m_codeTypeControler; }
    }
    public bool EnableCodeTypeControler
    {
      get { return m_enableCodeTypeControler; }
    }
    public long VersionMainApplication
    {
      get { return m_versionMainApplication; }
    }
    public bool EnableVersionMainApplication
    {
      get { return m_enableVersionMainApplication; }
    }
    public long VersionPC
    {
      get { return m_versionPC; }
    }
    public bool EnableVersionPC
    {
      get { return m_enableVersionPC; }
    }
    public long MaxNoAxisDefineDataPositionFile
    {
      get { return m_maxNoAxisDefineDataPositionFile; }
    }
    public bool EnableMaxNoAxisDefineDataPositionFile
    {
      get { return m_enableMaxNoAxisDefineDataPositionFile; }
    }
    public long MaxStringLengthPositionComment
    {
      get { return m_maxStringLengthPositionComment; }
    }
    public bool EnableMaxStringLengthPositionComment
    {
      get { return m_enableMaxStringLengthPositionComment; }
    }
    public long OutFunction
    {
      get { return m_outFunction; }
    }
    public bool EnableOutFunction
    {
      get { return m_enableOutFunction; }
    }
    /// <summary>
    /// 軸グループ数
    /// </summary>
    public int AxesGroupCount
    {
      // Unlike the other values, this one has a public setter. The constructor sets it to 1 for
      // controller code 220 and to 0 otherwise.
      get;
      set;
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="fileFormatVersion">ファイルフォーマットバージョン</param>
    /// <param name="codeTypeControler">コントローラ種別コード</param>
    /// <param name="maxNoAxisDefineDataPositionFile">ポジションファイルの最大軸定義数</param>
    /// <param name="outFunciton">OUTファンクション</param>
    public PositionDataFileInfo(long fileFormatVersion, long codeTypeControler, long maxNoAxisDefineDataPositionFile, long outFunciton)
      : this()
    {
      // The : this() call above zeroes every field first, which is what lets this struct
      // constructor assign the auto-property AxesGroupCount. The flags depend only on the version
      // value. 0x00000 enables only the controller code and the two application versions. 0x10000
      // adds the format version, save time, axis count and comment length. 0x20000 also enables
      // the OUT function.
      switch(fileFormatVersion)
      {
        case 0x00000:
          m_enableFileFormatVersion = false;
          m_enableDataSaveFile = false;
          m_enableCodeTypeControler = true;
          m_enableVersionMainApplication = true;
          m_enableVersionPC = true;
          m_enableMaxNoAxisDefineDataPositionFile = false;
          m_enableMaxStringLengthPositionComment = false;
          m_enableOutFunction = false;
          break;
        case 0x10000:
          m_enableFileFormatVersion = true;
          m_enableDataSaveFile = true;
          m_enableCodeTypeControler = true;
          m_enableVersionMainApplication = true;
          m_enableVersionPC = true;
          m_enableMaxNoAxisDefineDataPositionFile = true;
          m_enableMaxStringLengthPositionComment = true;
          m_enableOutFunction = false;
          break;
        case 0x20000:
          m_enableFileFormatVersion = true;
          m_enableDataSaveFile = true;
          m_enableCodeTypeControler = true;
          m_enableVersionMainApplication = true;
          m_enableVersionPC = true;
          m_enableMaxNoAxisDefineDataPositionFile = true;
          m_enableMaxStringLengthPositionComment = true;
          m_enableOutFunction = true;
          break;
        // Any other version value disables every flag, but all the values below are still stored;
        // only the flags report them as unusable.
        default:
          m_enableFileFormatVersion = false;
          m_enableDataSaveFile = false;
          m_enableCodeTypeControler = false;
          m_enableVersionMainApplication = false;
          m_enableVersionPC = false;
          m_enableMaxNoAxisDefineDataPositionFile = false;
          m_enableMaxStringLengthPositionComment = false;
          m_enableOutFunction = false;
          break;
      }
      // The version and controller code are stored as passed, whether or not a switch case matched
      // them.
      m_fileFormatVersion = fileFormatVersion;
      m_codeTypeControler = codeTypeControler;
      //保存日時
      DateTime now = DateTime.Now;
      // Zero-padded local time with a four-digit year, a slash-separated date and a
      // colon-separated time, taken once when the instance is built.
      m_dataSaveFile = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
      // This constructor always sets both application versions to zero, even when their flags are
      // true.
      m_versionMainApplication = 0;
      m_versionPC = 0;
      // The limits are chosen from the controller code alone, independent of the format version,
      // and every recognised code gets an axis limit of 4.
      switch(codeTypeControler)
      {
        // Codes 189 and 212 receive identical settings: no position comments and no axis groups.
        case 189:
          m_maxNoAxisDefineDataPositionFile = 4;
          m_maxStringLengthPositionComment = 0;
          m_outFunction = outFunciton;
          AxesGroupCount = 0;
          break;
        case 212:
          m_maxNoAxisDefineDataPositionFile = 4;
          m_maxStringLengthPositionComment = 0;
          m_outFunction = outFunciton;
          AxesGroupCount = 0;
          break;
        case 220:
          m_maxNoAxisDefineDataPositionFile = 4;
          // Only code 220 allows position comments, up to 32 characters, and one axis group.
          m_maxStringLengthPositionComment = 32;
          m_outFunction = outFunciton;
          AxesGroupCount = 1;
          break;
        default:
          // An unrecognised code zeroes every limit and drops the passed OUT function value.
          m_maxNoAxisDefineDataPositionFile = 0;
          m_maxStringLengthPositionComment = 0;
          m_outFunction = 0;
          AxesGroupCount = 0;
          break;
      }
    }
  }
}
