/*
 * Exposes the assembly's embedded resources as static, strongly typed properties. These are images
 * returned as Bitmap or Icon, and display strings such as error texts, status labels, log table
 * names and section headers. Each resource property passes a fixed key and the shared
 * resourceCulture field to one lazily created ResourceManager. That manager returns the value for
 * the active culture, falling back through parent cultures to the neutral resources. Image getters
 * cast the object that GetObject returns, while string getters hand back GetString's result
 * unchanged. The two static fields are the only shared state, so whatever Culture holds decides
 * the language of every later lookup in the process.
 */
namespace BranoFen.Windows.SelGenerator.Properties {
    /// <summary>
    ///   指定された型などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、
    // /str オプションと共に ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        /// <summary>
        /// Holds the single manager that every resource property reads through. It stays null until
        /// the ResourceManager getter first runs, and from then on the getter reuses it for the
        /// life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture override shared by all lookups. While it is null, ResourceManager resolves each
        /// call against the calling thread's CurrentUICulture, so two threads with different UI
        /// cultures can get different text from the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// The constructor is internal and the class declares no instance members, so all use goes
        /// through the static properties. The attribute only silences the analysis rule about a
        /// constructor that nothing calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager on first use rather than in a static constructor, so the resource
            // data is not touched until the first property is read.
            get {
                // Reference comparison sidesteps any equality overload. If two threads both see
                // null here, each builds a manager with the same base name and assembly, and the
                // later assignment is kept; both instances read the same data.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded .resources file.
                    // If it does not, the first GetString or GetObject throws
                    // MissingManifestResourceException rather than returning null. Passing
                    // typeof(Resources).Assembly makes lookups start in this assembly and its
                    // satellite assemblies for other cultures.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BranoFen.Windows.SelGenerator.Properties.Resources", typeof(Resources).Assembly);
                    // Constructing into a local first means the shared field is only assigned once
                    // the ResourceManager constructor has returned.
                    resourceMan = temp;
                }
                // After the first call this returns the same cached instance every time; callers
                // should not dispose it or replace it.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns null unless some code has assigned a culture, and null means each lookup
            // follows the calling thread's UI culture.
            get {
                return resourceCulture;
            }
            set {
                // The field is static, so one assignment switches the language for all threads and
                // every later property read; assigning null restores the per-thread behaviour.
                // Strings and images already fetched are not refreshed, so anything holding an old
                // value keeps the old language until it reads the property again.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arc_24 {
            get {
                // GetObject walks the culture chain from the most specific culture to the neutral
                // resources and returns null when no level holds the key. For example, with UI
                // culture en-US it tries en-US, then en, then the neutral set. Keys match
                // case-sensitively by default, so this string must equal the .resx entry name
                // exactly.
                object obj = ResourceManager.GetObject("Arc_24", resourceCulture);
                // Casting null yields null, so a missing image reaches the caller as a null Bitmap
                // rather than an exception. An entry stored under this key as some other type
                // throws InvalidCastException at this cast.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arc_241 {
            get {
                // Separate entry from Arc_24: the trailing 1 is part of the key, so the two images
                // are stored, translated and looked up independently.
                object obj = ResourceManager.GetObject("Arc_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arrow_G_24 {
            get {
                // Differs from Arrow_O_24 only by the letter after Arrow_. Swapping the key string
                // silently returns the other image rather than failing.
                object obj = ResourceManager.GetObject("Arrow_G_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arrow_O_24 {
            get {
                // Same lookup path as Arrow_G_24. A null result here means the key text no longer
                // matches the resource entry, not that the other arrow was used as a substitute.
                object obj = ResourceManager.GetObject("Arrow_O_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ArrowDown {
            get {
                // Lookup uses the culture override like every other entry. Culture-specific copies
                // of an image are possible through satellites, and the neutral image is returned
                // when none exists.
                object obj = ResourceManager.GetObject("ArrowDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ArrowUp {
            get {
                // The key string, not the property name, decides what is fetched. Renaming the
                // property alone keeps lookups working, while editing the quoted key without
                // renaming the .resx entry makes the getter return null.
                object obj = ResourceManager.GetObject("ArrowUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Circle_24 {
            get {
                // Circle_24 and Circle_241 follow the same pairing as Arc_24 and Arc_241: two
                // distinct keys that share a prefix.
                object obj = ResourceManager.GetObject("Circle_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Circle_241 {
            get {
                // The key ends in 241, so it is fetched independently of Circle_24 even though the
                // two names share a prefix.
                object obj = ResourceManager.GetObject("Circle_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   CRT エラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0000 {
            get {
                // GetString resolves the text through the same culture chain as images. It returns
                // null when no level holds the key, and throws InvalidOperationException if an
                // entry with this key exists but is not a string.
                return ResourceManager.GetString("ErrorString0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドライバエラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0001 {
            get {
                // String getters do no cast, so unlike the image getters a wrong entry type fails
                // inside GetString rather than at a cast in this class.
                return ResourceManager.GetString("ErrorString0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムエラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0002 {
            get {
                // Its doc summary matches String0065's, yet the two are separate keys. Editing or
                // translating one entry leaves the other unchanged, so both need updating if the
                // wording should stay in step.
                return ResourceManager.GetString("ErrorString0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モータ系エラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0003 {
            get {
                // Each read performs a fresh lookup under the current culture. Code that needs the
                // text in a new language after Culture changes only has to read the property
                // again.
                return ResourceManager.GetString("ErrorString0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャリブレーションエラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0004 {
            get {
                // The doc summary records the neutral text present when the class was generated.
                // At run time the returned text comes from whichever culture level first holds the
                // key.
                return ResourceManager.GetString("ErrorString0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緊急停止 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0005 {
            get {
                // Nothing in this class caches the string. Repeated reads rely on the
                // ResourceManager's own per-culture resource set cache rather than on a field
                // here.
                return ResourceManager.GetString("ErrorString0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E000 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0006 {
            get {
                // In this entry and the E-code entries that follow, the doc summary's code is only
                // the text stored in the resource. The lookup key is the property name string, so
                // the two can be renumbered independently.
                return ResourceManager.GetString("ErrorString0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E001 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0007 {
            get {
                // Keys are plain ordinal strings with zero-padded four-digit suffixes. Looking up
                // ErrorString7 instead of ErrorString0007 finds nothing and returns null.
                return ResourceManager.GetString("ErrorString0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E002 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0008 {
            get {
                return ResourceManager.GetString("ErrorString0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E003 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0009 {
            get {
                return ResourceManager.GetString("ErrorString0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E004 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0010 {
            get {
                return ResourceManager.GetString("ErrorString0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E005 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0011 {
            get {
                return ResourceManager.GetString("ErrorString0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E006 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0012 {
            get {
                return ResourceManager.GetString("ErrorString0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E007 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0013 {
            get {
                return ResourceManager.GetString("ErrorString0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E008 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0014 {
            get {
                return ResourceManager.GetString("ErrorString0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E009 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0015 {
            get {
                return ResourceManager.GetString("ErrorString0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0016 {
            get {
                // The hex-looking text in the doc summary is stored text only; nothing in this
                // class parses it or maps codes to properties.
                return ResourceManager.GetString("ErrorString0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0017 {
            get {
                return ResourceManager.GetString("ErrorString0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0018 {
            get {
                return ResourceManager.GetString("ErrorString0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0019 {
            get {
                return ResourceManager.GetString("ErrorString0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0020 {
            get {
                return ResourceManager.GetString("ErrorString0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E00F の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0021 {
            get {
                return ResourceManager.GetString("ErrorString0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0022 {
            get {
                // Same lookup pattern as the other ErrorString properties. Adding an entry
                // requires both a .resx row and a property like this one, because no member takes
                // a key as a parameter.
                return ResourceManager.GetString("ErrorString0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E011 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0023 {
            get {
                return ResourceManager.GetString("ErrorString0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E012 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0024 {
            get {
                return ResourceManager.GetString("ErrorString0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E013 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0025 {
            get {
                return ResourceManager.GetString("ErrorString0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E014 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0026 {
            get {
                return ResourceManager.GetString("ErrorString0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E015 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0027 {
            get {
                return ResourceManager.GetString("ErrorString0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E016 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0028 {
            get {
                return ResourceManager.GetString("ErrorString0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E017 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0029 {
            get {
                return ResourceManager.GetString("ErrorString0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E018 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0030 {
            get {
                return ResourceManager.GetString("ErrorString0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E019 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0031 {
            get {
                return ResourceManager.GetString("ErrorString0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0032 {
            get {
                return ResourceManager.GetString("ErrorString0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0033 {
            get {
                return ResourceManager.GetString("ErrorString0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0034 {
            get {
                return ResourceManager.GetString("ErrorString0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0035 {
            get {
                return ResourceManager.GetString("ErrorString0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0036 {
            get {
                return ResourceManager.GetString("ErrorString0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E01F の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0037 {
            get {
                return ResourceManager.GetString("ErrorString0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E020 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0038 {
            get {
                return ResourceManager.GetString("ErrorString0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E021 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0039 {
            get {
                return ResourceManager.GetString("ErrorString0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E022 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0040 {
            get {
                return ResourceManager.GetString("ErrorString0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E023 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0041 {
            get {
                // Callers wanting these strings by error number must pick the property themselves,
                // since this class offers no indexed or computed access to the ErrorString series.
                return ResourceManager.GetString("ErrorString0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E024 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0042 {
            get {
                return ResourceManager.GetString("ErrorString0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E025 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0043 {
            get {
                return ResourceManager.GetString("ErrorString0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E026 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0044 {
            get {
                return ResourceManager.GetString("ErrorString0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E027 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0045 {
            get {
                return ResourceManager.GetString("ErrorString0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E028 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0046 {
            get {
                return ResourceManager.GetString("ErrorString0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E029 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0047 {
            get {
                return ResourceManager.GetString("ErrorString0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0048 {
            get {
                return ResourceManager.GetString("ErrorString0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0049 {
            get {
                return ResourceManager.GetString("ErrorString0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0050 {
            get {
                return ResourceManager.GetString("ErrorString0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0051 {
            get {
                return ResourceManager.GetString("ErrorString0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0052 {
            get {
                return ResourceManager.GetString("ErrorString0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E02F の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0053 {
            get {
                return ResourceManager.GetString("ErrorString0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E030 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0054 {
            get {
                return ResourceManager.GetString("ErrorString0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E031 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0055 {
            get {
                return ResourceManager.GetString("ErrorString0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E032 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0056 {
            get {
                return ResourceManager.GetString("ErrorString0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E033 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0057 {
            get {
                return ResourceManager.GetString("ErrorString0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E034 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0058 {
            get {
                return ResourceManager.GetString("ErrorString0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E035 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0059 {
            get {
                return ResourceManager.GetString("ErrorString0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E036 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0060 {
            get {
                return ResourceManager.GetString("ErrorString0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E037 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0061 {
            get {
                return ResourceManager.GetString("ErrorString0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E038 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0062 {
            get {
                return ResourceManager.GetString("ErrorString0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E039 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0063 {
            get {
                return ResourceManager.GetString("ErrorString0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0064 {
            get {
                return ResourceManager.GetString("ErrorString0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0065 {
            get {
                return ResourceManager.GetString("ErrorString0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0066 {
            get {
                return ResourceManager.GetString("ErrorString0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0067 {
            get {
                return ResourceManager.GetString("ErrorString0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0068 {
            get {
                return ResourceManager.GetString("ErrorString0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E03F の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0069 {
            get {
                return ResourceManager.GetString("ErrorString0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E040 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0070 {
            get {
                return ResourceManager.GetString("ErrorString0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E041 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0071 {
            get {
                return ResourceManager.GetString("ErrorString0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E042 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0072 {
            get {
                return ResourceManager.GetString("ErrorString0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E043 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0073 {
            get {
                return ResourceManager.GetString("ErrorString0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E044 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0074 {
            get {
                return ResourceManager.GetString("ErrorString0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E045 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0075 {
            get {
                return ResourceManager.GetString("ErrorString0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E046 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0076 {
            get {
                return ResourceManager.GetString("ErrorString0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E047 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0077 {
            get {
                return ResourceManager.GetString("ErrorString0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E048 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0078 {
            get {
                return ResourceManager.GetString("ErrorString0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E049 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0079 {
            get {
                return ResourceManager.GetString("ErrorString0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0080 {
            get {
                return ResourceManager.GetString("ErrorString0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0081 {
            get {
                return ResourceManager.GetString("ErrorString0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0082 {
            get {
                return ResourceManager.GetString("ErrorString0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0083 {
            get {
                return ResourceManager.GetString("ErrorString0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0084 {
            get {
                return ResourceManager.GetString("ErrorString0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E04F の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0085 {
            get {
                return ResourceManager.GetString("ErrorString0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E050 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0086 {
            get {
                return ResourceManager.GetString("ErrorString0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E051 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0087 {
            get {
                return ResourceManager.GetString("ErrorString0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E052 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0088 {
            get {
                return ResourceManager.GetString("ErrorString0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E053 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0089 {
            get {
                return ResourceManager.GetString("ErrorString0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E054 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0090 {
            get {
                return ResourceManager.GetString("ErrorString0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E055 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0091 {
            get {
                return ResourceManager.GetString("ErrorString0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E056 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0092 {
            get {
                return ResourceManager.GetString("ErrorString0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E062 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0093 {
            get {
                return ResourceManager.GetString("ErrorString0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E080 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0094 {
            get {
                return ResourceManager.GetString("ErrorString0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E081 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0095 {
            get {
                return ResourceManager.GetString("ErrorString0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E082 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0096 {
            get {
                return ResourceManager.GetString("ErrorString0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E083 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0097 {
            get {
                return ResourceManager.GetString("ErrorString0097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E084 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0098 {
            get {
                return ResourceManager.GetString("ErrorString0098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E086 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0099 {
            get {
                return ResourceManager.GetString("ErrorString0099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E088 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0100 {
            get {
                return ResourceManager.GetString("ErrorString0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E089 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0101 {
            get {
                return ResourceManager.GetString("ErrorString0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E08A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0102 {
            get {
                // Follows the same fixed pattern: the exact key literal, the shared culture, and a
                // null result when the key is absent at every culture level.
                return ResourceManager.GetString("ErrorString0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E1 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0103 {
            get {
                return ResourceManager.GetString("ErrorString0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E2 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0104 {
            get {
                return ResourceManager.GetString("ErrorString0104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E3 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0105 {
            get {
                return ResourceManager.GetString("ErrorString0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E4 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0106 {
            get {
                return ResourceManager.GetString("ErrorString0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E5 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0107 {
            get {
                return ResourceManager.GetString("ErrorString0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E6 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0108 {
            get {
                return ResourceManager.GetString("ErrorString0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E7 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0109 {
            get {
                return ResourceManager.GetString("ErrorString0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E8 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0110 {
            get {
                return ResourceManager.GetString("ErrorString0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0E9 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0111 {
            get {
                return ResourceManager.GetString("ErrorString0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0EA の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0112 {
            get {
                return ResourceManager.GetString("ErrorString0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0EB の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0113 {
            get {
                return ResourceManager.GetString("ErrorString0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0EC の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0114 {
            get {
                return ResourceManager.GetString("ErrorString0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0ED の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0115 {
            get {
                return ResourceManager.GetString("ErrorString0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0EE の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0116 {
            get {
                return ResourceManager.GetString("ErrorString0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0EF の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0117 {
            get {
                return ResourceManager.GetString("ErrorString0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F0 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0118 {
            get {
                return ResourceManager.GetString("ErrorString0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F1 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0119 {
            get {
                return ResourceManager.GetString("ErrorString0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F2 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0120 {
            get {
                return ResourceManager.GetString("ErrorString0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F3 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0121 {
            get {
                return ResourceManager.GetString("ErrorString0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F4 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0122 {
            get {
                return ResourceManager.GetString("ErrorString0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F5 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0123 {
            get {
                return ResourceManager.GetString("ErrorString0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F6 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0124 {
            get {
                return ResourceManager.GetString("ErrorString0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F7 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0125 {
            get {
                return ResourceManager.GetString("ErrorString0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F8 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0126 {
            get {
                return ResourceManager.GetString("ErrorString0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0F9 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0127 {
            get {
                return ResourceManager.GetString("ErrorString0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FA の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0128 {
            get {
                return ResourceManager.GetString("ErrorString0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FB の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0129 {
            get {
                return ResourceManager.GetString("ErrorString0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FC の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0130 {
            get {
                return ResourceManager.GetString("ErrorString0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FD の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0131 {
            get {
                return ResourceManager.GetString("ErrorString0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FE の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0132 {
            get {
                return ResourceManager.GetString("ErrorString0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E0FF の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0133 {
            get {
                return ResourceManager.GetString("ErrorString0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E100 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0134 {
            get {
                // The suffix numbers of these properties are consecutive, but nothing requires the
                // codes shown in their summaries to be; order in this class has no effect on
                // lookup.
                return ResourceManager.GetString("ErrorString0134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E101 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0135 {
            get {
                return ResourceManager.GetString("ErrorString0135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E102 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0136 {
            get {
                return ResourceManager.GetString("ErrorString0136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E103 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0137 {
            get {
                return ResourceManager.GetString("ErrorString0137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E104 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0138 {
            get {
                return ResourceManager.GetString("ErrorString0138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E105 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0139 {
            get {
                return ResourceManager.GetString("ErrorString0139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E106 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0140 {
            get {
                return ResourceManager.GetString("ErrorString0140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E107 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0141 {
            get {
                return ResourceManager.GetString("ErrorString0141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E108 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0142 {
            get {
                return ResourceManager.GetString("ErrorString0142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E109 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0143 {
            get {
                return ResourceManager.GetString("ErrorString0143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E10A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0144 {
            get {
                return ResourceManager.GetString("ErrorString0144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E10B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0145 {
            get {
                return ResourceManager.GetString("ErrorString0145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E10C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0146 {
            get {
                return ResourceManager.GetString("ErrorString0146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E10D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0147 {
            get {
                return ResourceManager.GetString("ErrorString0147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E10E の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0148 {
            get {
                return ResourceManager.GetString("ErrorString0148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E120 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0149 {
            get {
                return ResourceManager.GetString("ErrorString0149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E121 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0150 {
            get {
                return ResourceManager.GetString("ErrorString0150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E122 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0151 {
            get {
                return ResourceManager.GetString("ErrorString0151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E123 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0152 {
            get {
                return ResourceManager.GetString("ErrorString0152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E124 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0153 {
            get {
                return ResourceManager.GetString("ErrorString0153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E125 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0154 {
            get {
                return ResourceManager.GetString("ErrorString0154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E126 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0155 {
            get {
                return ResourceManager.GetString("ErrorString0155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E130 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0156 {
            get {
                return ResourceManager.GetString("ErrorString0156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E168 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0157 {
            get {
                // Like every string here, a null return is possible, so code that concatenates or
                // measures the result should allow for it.
                return ResourceManager.GetString("ErrorString0157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E169 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0158 {
            get {
                return ResourceManager.GetString("ErrorString0158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E16A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0159 {
            get {
                return ResourceManager.GetString("ErrorString0159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E16B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0160 {
            get {
                return ResourceManager.GetString("ErrorString0160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E16C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0161 {
            get {
                return ResourceManager.GetString("ErrorString0161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E16D の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0162 {
            get {
                return ResourceManager.GetString("ErrorString0162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E170 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0163 {
            get {
                return ResourceManager.GetString("ErrorString0163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E171 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0164 {
            get {
                return ResourceManager.GetString("ErrorString0164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E172 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0165 {
            get {
                return ResourceManager.GetString("ErrorString0165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E173 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0166 {
            get {
                return ResourceManager.GetString("ErrorString0166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E174 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0167 {
            get {
                return ResourceManager.GetString("ErrorString0167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E175 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0168 {
            get {
                return ResourceManager.GetString("ErrorString0168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E176 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0169 {
            get {
                return ResourceManager.GetString("ErrorString0169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E177 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0170 {
            get {
                return ResourceManager.GetString("ErrorString0170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E178 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0171 {
            get {
                return ResourceManager.GetString("ErrorString0171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E179 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0172 {
            get {
                return ResourceManager.GetString("ErrorString0172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E17A の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0173 {
            get {
                return ResourceManager.GetString("ErrorString0173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E17B の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0174 {
            get {
                return ResourceManager.GetString("ErrorString0174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E17C の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0175 {
            get {
                return ResourceManager.GetString("ErrorString0175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E180 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0176 {
            get {
                return ResourceManager.GetString("ErrorString0176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E181 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString0177 {
            get {
                // Last entry of the 0000 block; the ErrorString1000 block below is a separate key
                // range that goes through the same ResourceManager.
                return ResourceManager.GetString("ErrorString0177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信失敗 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1000 {
            get {
                // Starts a second numbered range of error texts. The jump in suffix only changes
                // the key string and has no meaning to the lookup.
                return ResourceManager.GetString("ErrorString1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   返答フォーマット不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1001 {
            get {
                return ResourceManager.GetString("ErrorString1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   返答待機中にタイムアウト の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1002 {
            get {
                return ResourceManager.GetString("ErrorString1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定ドライバ無し の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1003 {
            get {
                return ResourceManager.GetString("ErrorString1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SYSTEM EXCEPTION の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1004 {
            get {
                // The neutral value shown is Latin text within otherwise Japanese entries. A
                // satellite for another culture can still replace it, because translation is per
                // key, not per script.
                return ResourceManager.GetString("ErrorString1004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド未登録 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1005 {
            get {
                return ResourceManager.GetString("ErrorString1005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   引数異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1006 {
            get {
                return ResourceManager.GetString("ErrorString1006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド実行不可  パラメータ範囲外 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1007 {
            get {
                // The neutral value shown contains a run of two spaces, and GetString returns
                // whitespace exactly as stored. Layout that depends on that spacing breaks if a
                // translation changes it.
                return ResourceManager.GetString("ErrorString1007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド実行不可  実行条件不一致 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1008 {
            get {
                return ResourceManager.GetString("ErrorString1008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド実行不可  ライブラリー未登録 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1009 {
            get {
                return ResourceManager.GetString("ErrorString1009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド実行不可  他ドライバ動作中 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1010 {
            get {
                return ResourceManager.GetString("ErrorString1010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コマンド実行不可  その他 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1011 {
            get {
                return ResourceManager.GetString("ErrorString1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行中止 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1012 {
            get {
                // A string entry, so a call with a culture that has no translation falls back to
                // the neutral text rather than returning an empty value.
                return ResourceManager.GetString("ErrorString1012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定ファイルなし の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorString1013 {
            get {
                // Final entry of the ErrorString1000 range; it shares the fallback behaviour of
                // the rest.
                return ResourceManager.GetString("ErrorString1013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap file {
            get {
                // The lower-case key is matched case-sensitively, so a .resx entry named File with
                // a capital letter would not be found and this getter would return null.
                object obj = ResourceManager.GetObject("file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Line_24 {
            get {
                // Line_24 and Line_241 form another prefix pair with independent keys, as with the
                // Arc and Circle images.
                object obj = ResourceManager.GetObject("Line_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Line_241 {
            get {
                // Returns its own image under the 241 key; a null result here does not fall back
                // to Line_24.
                object obj = ResourceManager.GetObject("Line_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap measurer {
            get {
                // Another lower-case key, matched exactly as written.
                object obj = ResourceManager.GetObject("measurer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Point_24 {
            get {
                // Unlike the Arc, Circle and Line images, this one has no 241 companion, so
                // nothing else in the class shares its prefix.
                object obj = ResourceManager.GetObject("Point_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSM_HorizontalArcMovement_CylindricalCoordinate {
            get {
                // Long descriptive keys are matched ordinally, including the underscores and the
                // capitalisation inside them.
                object obj = ResourceManager.GetObject("PSM_HorizontalArcMovement_CylindricalCoordinate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSM_HorizontalArcMovement_XYcoordinate {
            get {
                // This key differs from the CylindricalCoordinate variant only in its final
                // segment; both images must exist separately in the resources.
                object obj = ResourceManager.GetObject("PSM_HorizontalArcMovement_XYcoordinate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSM_LinearMovement_CylindricalCoordinate {
            get {
                // Same lookup path as the arc images. The cast turns a missing entry into null
                // rather than throwing.
                object obj = ResourceManager.GetObject("PSM_LinearMovement_CylindricalCoordinate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSM_LinearMovement_XYcoordinate {
            get {
                // Counterpart of the cylindrical linear image. Swapping the two key literals would
                // silently exchange the pictures without any error.
                object obj = ResourceManager.GetObject("PSM_LinearMovement_XYcoordinate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rect_24 {
            get {
                // Rect_24 and RectSpiral_24 share a prefix, but keys are compared whole, so one
                // can never resolve to the other.
                object obj = ResourceManager.GetObject("Rect_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RectSpiral_24 {
            get {
                // Independent entry; the cast yields null if the key is absent and throws only if
                // the stored object is not a Bitmap.
                object obj = ResourceManager.GetObject("RectSpiral_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelGen {
            get {
                // A Bitmap entry, distinct from the SelGen-prefixed Icon entries below, which are
                // cast to a different type.
                object obj = ResourceManager.GetObject("SelGen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon SelGenDispense {
            get {
                // This entry is read as an Icon rather than a Bitmap, so the stored object must be
                // an Icon. Retyping this property to Bitmap without changing the resource would
                // make the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("SelGenDispense", resourceCulture);
                // Casting null still yields null, so a missing icon reaches the caller as null.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelGenDispense_32 {
            get {
                // The _32 suffix makes this a separate Bitmap entry from the Icon of nearly the
                // same name; the two are stored and translated independently.
                object obj = ResourceManager.GetObject("SelGenDispense_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon SelGenScrewTightening {
            get {
                // Icon-typed entry like SelGenDispense; the cast on the next line requires the
                // stored object to be an Icon.
                object obj = ResourceManager.GetObject("SelGenScrewTightening", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelGenScrewTightening_32 {
            get {
                // Bitmap companion of SelGenScrewTightening, fetched under its own key.
                object obj = ResourceManager.GetObject("SelGenScrewTightening_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon SelGenSoldering {
            get {
                // Third Icon-typed entry. Each Icon and Bitmap pair here uses two keys, so
                // replacing one image does not update the other.
                object obj = ResourceManager.GetObject("SelGenSoldering", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelGenSoldering_32 {
            get {
                // Bitmap companion of SelGenSoldering with its own _32 key.
                object obj = ResourceManager.GetObject("SelGenSoldering_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Spiral_24 {
            get {
                // Spiral_24 and Spiral_241 follow the same prefix-pair pattern as the other 24 and
                // 241 images.
                object obj = ResourceManager.GetObject("Spiral_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Spiral_241 {
            get {
                // Fetched under the 241 key, separately from Spiral_24.
                object obj = ResourceManager.GetObject("Spiral_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0000 {
            get {
                // First of the String series. Like the error texts, these return null when the key
                // is missing at every culture level.
                return ResourceManager.GetString("String0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   待機位置へ戻る の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0001 {
            get {
                // GetString returns the stored text with no trimming or formatting, so any
                // placeholder or punctuation in the value reaches the caller unchanged.
                return ResourceManager.GetString("String0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0002 {
            get {
                // Even short values such as this one are looked up per culture, so a satellite may
                // replace them.
                return ResourceManager.GetString("String0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NG の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0003 {
            get {
                // Separate key from String0002, so the two values can be changed independently.
                return ResourceManager.GetString("String0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   02) エラーコード の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0004 {
            get {
                // The number and parenthesis at the start of the neutral text are part of the
                // stored value. A caller that adds its own numbering would show it twice.
                return ResourceManager.GetString("String0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   03 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0005 {
            get {
                return ResourceManager.GetString("String0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   点灯 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0006 {
            get {
                // Its neutral text matches String0009's, yet the two are separate keys. Changing
                // one entry's wording or translation does not change the other.
                return ResourceManager.GetString("String0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///    （左順、左転　） の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0007 {
            get {
                // The neutral value begins with a space and uses full-width parentheses and a
                // full-width space. GetString keeps all of them, so text built from this entry
                // inherits the spacing.
                return ResourceManager.GetString("String0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///    （右順、右転　） の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0008 {
            get {
                return ResourceManager.GetString("String0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   点灯 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0009 {
            get {
                // Same neutral text as String0006 but looked up under its own key; keep both
                // entries in step if the wording must match.
                return ResourceManager.GetString("String0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   消灯 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0010 {
            get {
                // Independent entry; a translation added for only one of these on/off style
                // strings leaves the others falling back to neutral text.
                return ResourceManager.GetString("String0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   10 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0011 {
            get {
                return ResourceManager.GetString("String0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0012 {
            get {
                return ResourceManager.GetString("String0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0013 {
            get {
                return ResourceManager.GetString("String0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0014 {
            get {
                return ResourceManager.GetString("String0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0015 {
            get {
                return ResourceManager.GetString("String0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   型番選択 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0016 {
            get {
                // Same lookup and fallback as the other string properties; the only thing that
                // changes between properties is the key.
                return ResourceManager.GetString("String0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   教示時速度を変更する の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0017 {
            get {
                return ResourceManager.GetString("String0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョグ位置へ戻る の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0018 {
            get {
                return ResourceManager.GetString("String0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   速度条件 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0019 {
            get {
                return ResourceManager.GetString("String0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ゼロ点復帰
        ///
        ///この動作を行うと原点復帰はやり直しになります。
        ///
        ///原点復帰を実行した後でご利用下さい。
        /// の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0020 {
            get {
                // The doc summary shows embedded blank lines, and GetString returns those line
                // breaks as part of the string. A control or message box showing it must allow
                // multiple lines.
                return ResourceManager.GetString("String0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信不良  ACT ダウン　（通信が開始されません。） の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0021 {
            get {
                // The neutral value contains a full-width space and full-width parentheses,
                // returned exactly as stored.
                return ResourceManager.GetString("String0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーコード： の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0022 {
            get {
                // The neutral value ends with a full-width colon, so a caller appending a value
                // directly after it needs no separator of its own.
                return ResourceManager.GetString("String0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目番号： の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0023 {
            get {
                // Ends with a full-width colon like String0022, so the caller only has to append
                // the number.
                return ResourceManager.GetString("String0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0024 {
            get {
                return ResourceManager.GetString("String0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0025 {
            get {
                return ResourceManager.GetString("String0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   $20 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0026 {
            get {
                return ResourceManager.GetString("String0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0027 {
            get {
                return ResourceManager.GetString("String0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   のインチ精度 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0028 {
            get {
                // The neutral text starts mid-phrase, so it reads correctly only when another
                // piece of text is placed before it; a translation has to keep that word order
                // workable.
                return ResourceManager.GetString("String0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   $11 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0029 {
            get {
                return ResourceManager.GetString("String0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0030 {
            get {
                return ResourceManager.GetString("String0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0031 {
            get {
                return ResourceManager.GetString("String0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インチ精度 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0032 {
            get {
                // Separate key from String0028 even though the neutral texts overlap; the two are
                // translated independently.
                return ResourceManager.GetString("String0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   -0.005～+0.005 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0033 {
            get {
                // The numeric range is stored as text, including its signs and the full-width
                // tilde. Nothing here parses it, so changing the actual limits elsewhere does not
                // update this string.
                return ResourceManager.GetString("String0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0034 {
            get {
                return ResourceManager.GetString("String0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TD 回転 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0035 {
            get {
                // The neutral value contains a space between its two parts; GetString returns it
                // as stored.
                return ResourceManager.GetString("String0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0036 {
            get {
                return ResourceManager.GetString("String0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0037 {
            get {
                return ResourceManager.GetString("String0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0038 {
            get {
                return ResourceManager.GetString("String0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0039 {
            get {
                return ResourceManager.GetString("String0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0040 {
            get {
                return ResourceManager.GetString("String0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0041 {
            get {
                return ResourceManager.GetString("String0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0042 {
            get {
                return ResourceManager.GetString("String0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0043 {
            get {
                return ResourceManager.GetString("String0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0044 {
            get {
                return ResourceManager.GetString("String0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0045 {
            get {
                return ResourceManager.GetString("String0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田コテ温度検出 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0046 {
            get {
                // Same fixed lookup pattern: exact key, shared culture, null when absent at every
                // level.
                return ResourceManager.GetString("String0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0047 {
            get {
                return ResourceManager.GetString("String0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0048 {
            get {
                return ResourceManager.GetString("String0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0049 {
            get {
                return ResourceManager.GetString("String0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0050 {
            get {
                return ResourceManager.GetString("String0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0051 {
            get {
                return ResourceManager.GetString("String0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0052 {
            get {
                return ResourceManager.GetString("String0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0053 {
            get {
                return ResourceManager.GetString("String0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0054 {
            get {
                return ResourceManager.GetString("String0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0055 {
            get {
                // One of a run of category labels read through separate keys; each can be
                // translated on its own.
                return ResourceManager.GetString("String0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作不良 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0056 {
            get {
                return ResourceManager.GetString("String0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロボット異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0057 {
            get {
                return ResourceManager.GetString("String0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複合機異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0058 {
            get {
                return ResourceManager.GetString("String0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制御盤関連 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0059 {
            get {
                return ResourceManager.GetString("String0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田コテ高周波モジュール異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0060 {
            get {
                return ResourceManager.GetString("String0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田材ディスペンサー動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0061 {
            get {
                return ResourceManager.GetString("String0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田材ディスペンサー異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0062 {
            get {
                return ResourceManager.GetString("String0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネジ締めユニット動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0063 {
            get {
                return ResourceManager.GetString("String0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネジ締めユニット異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0064 {
            get {
                return ResourceManager.GetString("String0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムエラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0065 {
            get {
                // Its neutral text matches ErrorString0002's, but it is a separate key and
                // separate entry.
                return ResourceManager.GetString("String0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ティーチングペンダント異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0066 {
            get {
                return ResourceManager.GetString("String0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像認識装置動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0067 {
            get {
                return ResourceManager.GetString("String0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像認識装置異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0068 {
            get {
                return ResourceManager.GetString("String0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンポーネント供給機異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0069 {
            get {
                return ResourceManager.GetString("String0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インターフェース異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0070 {
            get {
                return ResourceManager.GetString("String0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NCクランプ異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0071 {
            get {
                return ResourceManager.GetString("String0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ハンダペースト塗布探り点動作設定ハンダディスペンサー動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0072 {
            get {
                // The neutral text shown runs two labels together with no separator, and GetString
                // returns it exactly as stored.
                return ResourceManager.GetString("String0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンポーネント供給動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0073 {
            get {
                return ResourceManager.GetString("String0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リボン動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0074 {
            get {
                return ResourceManager.GetString("String0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   各装置釜の半田温度異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0075 {
            get {
                return ResourceManager.GetString("String0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NCクランプ動作設定 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0076 {
            get {
                return ResourceManager.GetString("String0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0077 {
            get {
                // A one-letter value still goes through the full culture lookup, so a satellite
                // may replace it.
                return ResourceManager.GetString("String0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象制御不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0078 {
            get {
                return ResourceManager.GetString("String0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作内容不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0079 {
            get {
                return ResourceManager.GetString("String0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パラメータ不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0080 {
            get {
                return ResourceManager.GetString("String0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指令エラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0081 {
            get {
                return ResourceManager.GetString("String0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   稼働異常 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0082 {
            get {
                return ResourceManager.GetString("String0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セトリング時間 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0083 {
            get {
                // Independent entry; its result depends only on its key and the culture in effect
                // at the call.
                return ResourceManager.GetString("String0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0084 {
            get {
                return ResourceManager.GetString("String0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0085 {
            get {
                return ResourceManager.GetString("String0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0086 {
            get {
                return ResourceManager.GetString("String0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0087 {
            get {
                return ResourceManager.GetString("String0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0088 {
            get {
                return ResourceManager.GetString("String0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0089 {
            get {
                return ResourceManager.GetString("String0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ムーブ位置へ戻る の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0090 {
            get {
                // Same pattern as String0001 and String0018, each with its own key, so their
                // wording can diverge.
                return ResourceManager.GetString("String0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   位置決め幅 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0091 {
            get {
                return ResourceManager.GetString("String0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0092 {
            get {
                return ResourceManager.GetString("String0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0093 {
            get {
                return ResourceManager.GetString("String0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0094 {
            get {
                return ResourceManager.GetString("String0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0095 {
            get {
                // Short values like this are easy to concatenate, but a null return from a missing
                // key would still add no text, so callers relying on its presence should check.
                return ResourceManager.GetString("String0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   材料供給  の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0096 {
            get {
                // The neutral value ends with a space that GetString keeps. Trimming it in a
                // translation changes spacing where the text is joined with something else.
                return ResourceManager.GetString("String0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンポーネント供給機 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0097 {
            get {
                return ResourceManager.GetString("String0097", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0098 {
            get {
                return ResourceManager.GetString("String0098", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0099 {
            get {
                return ResourceManager.GetString("String0099", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0100 {
            get {
                return ResourceManager.GetString("String0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0101 {
            get {
                return ResourceManager.GetString("String0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0102 {
            get {
                return ResourceManager.GetString("String0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0103 {
            get {
                return ResourceManager.GetString("String0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0104 {
            get {
                return ResourceManager.GetString("String0104", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0105 {
            get {
                return ResourceManager.GetString("String0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0106 {
            get {
                return ResourceManager.GetString("String0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0107 {
            get {
                return ResourceManager.GetString("String0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0108 {
            get {
                return ResourceManager.GetString("String0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0109 {
            get {
                return ResourceManager.GetString("String0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0110 {
            get {
                return ResourceManager.GetString("String0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   25) 速度倍率 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0111 {
            get {
                // As with String0004, the leading number and parenthesis belong to the stored
                // value.
                return ResourceManager.GetString("String0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0112 {
            get {
                return ResourceManager.GetString("String0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0113 {
            get {
                return ResourceManager.GetString("String0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0114 {
            get {
                return ResourceManager.GetString("String0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0115 {
            get {
                return ResourceManager.GetString("String0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0116 {
            get {
                return ResourceManager.GetString("String0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0117 {
            get {
                return ResourceManager.GetString("String0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田1 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0118 {
            get {
                // Separate key from String0095, even though one neutral value extends the other.
                return ResourceManager.GetString("String0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0119 {
            get {
                return ResourceManager.GetString("String0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0120 {
            get {
                return ResourceManager.GetString("String0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0121 {
            get {
                return ResourceManager.GetString("String0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0122 {
            get {
                return ResourceManager.GetString("String0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0123 {
            get {
                return ResourceManager.GetString("String0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0124 {
            get {
                return ResourceManager.GetString("String0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0125 {
            get {
                return ResourceManager.GetString("String0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0126 {
            get {
                return ResourceManager.GetString("String0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0127 {
            get {
                return ResourceManager.GetString("String0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンポー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0128 {
            get {
                // The neutral value is a truncated word. GetString returns it as stored, so any
                // shortening happens in the resource data, not in this class.
                return ResourceManager.GetString("String0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0129 {
            get {
                return ResourceManager.GetString("String0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0130 {
            get {
                return ResourceManager.GetString("String0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0131 {
            get {
                return ResourceManager.GetString("String0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0132 {
            get {
                return ResourceManager.GetString("String0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0133 {
            get {
                return ResourceManager.GetString("String0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0134 {
            get {
                return ResourceManager.GetString("String0134", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0135 {
            get {
                return ResourceManager.GetString("String0135", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0136 {
            get {
                return ResourceManager.GetString("String0136", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0137 {
            get {
                return ResourceManager.GetString("String0137", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0138 {
            get {
                return ResourceManager.GetString("String0138", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0139 {
            get {
                return ResourceManager.GetString("String0139", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0140 {
            get {
                return ResourceManager.GetString("String0140", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0141 {
            get {
                return ResourceManager.GetString("String0141", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0142 {
            get {
                return ResourceManager.GetString("String0142", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0143 {
            get {
                return ResourceManager.GetString("String0143", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0144 {
            get {
                return ResourceManager.GetString("String0144", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0145 {
            get {
                return ResourceManager.GetString("String0145", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0146 {
            get {
                return ResourceManager.GetString("String0146", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0147 {
            get {
                return ResourceManager.GetString("String0147", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0148 {
            get {
                return ResourceManager.GetString("String0148", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0149 {
            get {
                return ResourceManager.GetString("String0149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   条件ID の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0150 {
            get {
                // Separate entry from String0210, whose neutral text adds an open parenthesis; the
                // two cannot be used interchangeably when building composite text.
                return ResourceManager.GetString("String0150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーコード の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0151 {
            get {
                return ResourceManager.GetString("String0151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   先頭装置強制停止 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0152 {
            get {
                // Like its neighbours, this is read on demand, so its language follows the culture
                // in effect at the moment of the call.
                return ResourceManager.GetString("String0152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   致命的異常強制停止 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0153 {
            get {
                return ResourceManager.GetString("String0153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定テーブルの読み込みに失敗しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0154 {
            get {
                // Message-style entries like this are whole sentences, so callers can show them as
                // they are, while the fragment entries further on must be joined with other text.
                return ResourceManager.GetString("String0154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   逆方向に移動する の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0155 {
            get {
                return ResourceManager.GetString("String0155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   順方向に移動する の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0156 {
            get {
                return ResourceManager.GetString("String0156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存したデータを使用して塗布する の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0157 {
            get {
                // Same fixed-key lookup; nothing here formats or appends to the stored sentence.
                return ResourceManager.GetString("String0157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作完了待ちに失敗しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0158 {
            get {
                return ResourceManager.GetString("String0158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作を強制中断しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0159 {
            get {
                return ResourceManager.GetString("String0159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作を強制中断し調整中です の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0160 {
            get {
                return ResourceManager.GetString("String0160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドライバ初期化に失敗しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0161 {
            get {
                // Paired in meaning with String0162, but each has its own key and translation.
                return ResourceManager.GetString("String0161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドライバの開放に失敗しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0162 {
            get {
                return ResourceManager.GetString("String0162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作を中止しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0163 {
            get {
                return ResourceManager.GetString("String0163", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0164 {
            get {
                return ResourceManager.GetString("String0164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロボットの軌跡に不備が見つかりました。
        ///
        ///対象ワークを再度教示して下さい の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0165 {
            get {
                // The doc summary shows embedded line breaks, which are part of the returned
                // string, so the display must handle multiple lines.
                return ResourceManager.GetString("String0165", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0166 {
            get {
                return ResourceManager.GetString("String0166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   塗布テスト中に中断処理が発生しました の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0167 {
            get {
                return ResourceManager.GetString("String0167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テスト中に不備があったため塗布を中止しました。
        ///
        ///ロボットを教示して下さい の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0168 {
            get {
                // Also contains embedded line breaks in its neutral value, returned unchanged by
                // GetString.
                return ResourceManager.GetString("String0168", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0173 {
            get {
                return ResourceManager.GetString("String0173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ロボット初期化 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0174 {
            get {
                // The asterisks are part of the stored text, so header-style strings keep their
                // markers in every culture only if each translation keeps them.
                return ResourceManager.GetString("String0174", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0175 {
            get {
                return ResourceManager.GetString("String0175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ハンダコテ *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0176 {
            get {
                return ResourceManager.GetString("String0176", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0177 {
            get {
                return ResourceManager.GetString("String0177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ハンダペースト *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0178 {
            get {
                return ResourceManager.GetString("String0178", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0179 {
            get {
                return ResourceManager.GetString("String0179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ハンダ材ディスペンサー *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0180 {
            get {
                // Uses katakana for the first word where String0197 uses kanji, so the two are
                // distinct entries and neither stands in for the other.
                return ResourceManager.GetString("String0180", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0181 {
            get {
                return ResourceManager.GetString("String0181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** コンポーネント供給機 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0182 {
            get {
                return ResourceManager.GetString("String0182", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0183 {
            get {
                return ResourceManager.GetString("String0183", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** NCクランプ *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0184 {
            get {
                return ResourceManager.GetString("String0184", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0185 {
            get {
                return ResourceManager.GetString("String0185", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ディスペンサーリボン *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0186 {
            get {
                return ResourceManager.GetString("String0186", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0187 {
            get {
                return ResourceManager.GetString("String0187", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** システムエラー *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0188 {
            get {
                return ResourceManager.GetString("String0188", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ティーチングペンダント *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0189 {
            get {
                return ResourceManager.GetString("String0189", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0190 {
            get {
                return ResourceManager.GetString("String0190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** 画像認識装置 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0191 {
            get {
                return ResourceManager.GetString("String0191", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0192 {
            get {
                return ResourceManager.GetString("String0192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** コンポーネント供給機 供給異常 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0193 {
            get {
                return ResourceManager.GetString("String0193", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0194 {
            get {
                return ResourceManager.GetString("String0194", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** 複合機 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0195 {
            get {
                return ResourceManager.GetString("String0195", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0196 {
            get {
                return ResourceManager.GetString("String0196", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** 半田材ディスペンサー *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0197 {
            get {
                // Counterpart of String0180 with different characters in its first word; the two
                // are fetched by separate keys.
                return ResourceManager.GetString("String0197", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0198 {
            get {
                return ResourceManager.GetString("String0198", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ネジ締めユニット *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0199 {
            get {
                return ResourceManager.GetString("String0199", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0200 {
            get {
                return ResourceManager.GetString("String0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** 半田コテ高周波モジュール *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0201 {
            get {
                return ResourceManager.GetString("String0201", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0202 {
            get {
                return ResourceManager.GetString("String0202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** 制御盤関連 *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0203 {
            get {
                return ResourceManager.GetString("String0203", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0204 {
            get {
                return ResourceManager.GetString("String0204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   *** ロボット *** の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0205 {
            get {
                return ResourceManager.GetString("String0205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信障害 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0206 {
            get {
                // Same lookup as the rest; the value depends only on this key and the active
                // culture.
                return ResourceManager.GetString("String0206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0207 {
            get {
                return ResourceManager.GetString("String0207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ワーニング の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0208 {
            get {
                // Separate entry from String0207, so each label can be translated on its own.
                return ResourceManager.GetString("String0208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   第 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0209 {
            get {
                // The neutral value is a single character that only makes sense joined to other
                // text; a translation has to work in the same position.
                return ResourceManager.GetString("String0209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   条件ID( の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0210 {
            get {
                // The neutral text ends with an open parenthesis, so the text built around it must
                // supply the closing one.
                return ResourceManager.GetString("String0210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   のデータ入力不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0211 {
            get {
                // Begins with a particle, so it has to follow other text; callers build the full
                // message by concatenation.
                return ResourceManager.GetString("String0211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   第］ の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0212 {
            get {
                // The neutral value pairs a character with a full-width closing bracket, and
                // GetString returns both exactly as stored.
                return ResourceManager.GetString("String0212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に登録のないポイント  の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0213 {
            get {
                // The neutral value ends with a trailing space that GetString keeps, which
                // separates it from whatever is appended next.
                return ResourceManager.GetString("String0213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Point差不足 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0214 {
            get {
                // Mixed Latin and Japanese text in one value, returned without change.
                return ResourceManager.GetString("String0214", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0215 {
            get {
                return ResourceManager.GetString("String0215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   内容不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0216 {
            get {
                return ResourceManager.GetString("String0216", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0217 {
            get {
                return ResourceManager.GetString("String0217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ・ の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0218 {
            get {
                // The neutral value is a single middle-dot character; because it is a separate
                // key, it can be localised differently from the text it is joined with.
                return ResourceManager.GetString("String0218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   停止 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0223 {
            get {
                // A plain word entry with its own key, which can be translated independently of
                // the status strings in the String1000 range.
                return ResourceManager.GetString("String0223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (抽出件数：  の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0224 {
            get {
                // The neutral text opens a parenthesis and ends with a trailing space. String0225
                // to String0227 each begin by closing one, so these values read correctly only
                // when joined, and translations must keep the brackets in matching places.
                return ResourceManager.GetString("String0224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   件)(範囲外 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0225 {
            get {
                // The neutral value begins by closing the bracket opened in String0224 and then
                // opens a new one, so it is meant to sit between two other pieces of text.
                return ResourceManager.GetString("String0225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   件)(エンコーダ値不正 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0226 {
            get {
                // Same bracket shape as String0225, with a different trailing label.
                return ResourceManager.GetString("String0226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   件)(データ間隔不足 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0227 {
            get {
                // Third entry of the same shape; a translation has to keep its closing and opening
                // parentheses.
                return ResourceManager.GetString("String0227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ上下限オーバー の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0228 {
            get {
                // A standalone label with no brackets, unlike the three fragment entries before
                // it.
                return ResourceManager.GetString("String0228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作確認 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0229 {
            get {
                return ResourceManager.GetString("String0229", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0230 {
            get {
                return ResourceManager.GetString("String0230", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0231 {
            get {
                return ResourceManager.GetString("String0231", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0232 {
            get {
                return ResourceManager.GetString("String0232", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0233 {
            get {
                return ResourceManager.GetString("String0233", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0234 {
            get {
                return ResourceManager.GetString("String0234", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0235 {
            get {
                return ResourceManager.GetString("String0235", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0236 {
            get {
                return ResourceManager.GetString("String0236", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0237 {
            get {
                return ResourceManager.GetString("String0237", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0238 {
            get {
                return ResourceManager.GetString("String0238", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0239 {
            get {
                return ResourceManager.GetString("String0239", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0240 {
            get {
                return ResourceManager.GetString("String0240", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0241 {
            get {
                return ResourceManager.GetString("String0241", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0242 {
            get {
                return ResourceManager.GetString("String0242", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0243 {
            get {
                return ResourceManager.GetString("String0243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目： の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0244 {
            get {
                // Ends with a full-width colon, like String0245 and String0246, so a value can be
                // appended directly after it.
                return ResourceManager.GetString("String0244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   詳細： の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0245 {
            get {
                return ResourceManager.GetString("String0245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発生時刻： の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0246 {
            get {
                // Only the label is stored here; any timestamp after it is appended by the caller,
                // not by this property.
                return ResourceManager.GetString("String0246", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0247 {
            get {
                return ResourceManager.GetString("String0247", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0248 {
            get {
                return ResourceManager.GetString("String0248", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0249 {
            get {
                return ResourceManager.GetString("String0249", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0250 {
            get {
                return ResourceManager.GetString("String0250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (構成項目 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0251 {
            get {
                // The neutral text opens a parenthesis that String0252 then closes, so these two
                // are meant to be joined in order.
                return ResourceManager.GetString("String0251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   )(取得件数  の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0252 {
            get {
                // Starts by closing the bracket from String0251, opens a new one, and ends with a
                // trailing space.
                return ResourceManager.GetString("String0252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   )(情報無し の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0253 {
            get {
                // Also begins by closing a bracket and opening another, so it follows the same
                // joining pattern as String0252.
                return ResourceManager.GetString("String0253", resourceCulture);
            }
        }
        
        /// <summary>
        ///   管理ログテーブル の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0254 {
            get {
                // Table-name labels such as this one are display text; nothing in this class ties
                // them to actual table identifiers.
                return ResourceManager.GetString("String0254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作ログテーブル の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0255 {
            get {
                return ResourceManager.GetString("String0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーログテーブル の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0256 {
            get {
                return ResourceManager.GetString("String0256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   警告ログテーブル の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0257 {
            get {
                return ResourceManager.GetString("String0257", resourceCulture);
            }
        }
        
        /// <summary>
        ///   致命的異常ログテーブル の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0258 {
            get {
                return ResourceManager.GetString("String0258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半田塗布情報 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0259 {
            get {
                return ResourceManager.GetString("String0259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   方向 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0260 {
            get {
                // A plain label, fetched under its own key through the same culture fallback.
                return ResourceManager.GetString("String0260", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0261 {
            get {
                return ResourceManager.GetString("String0261", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0262 {
            get {
                return ResourceManager.GetString("String0262", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0263 {
            get {
                return ResourceManager.GetString("String0263", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0264 {
            get {
                return ResourceManager.GetString("String0264", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0265 {
            get {
                return ResourceManager.GetString("String0265", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0266 {
            get {
                return ResourceManager.GetString("String0266", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0267 {
            get {
                return ResourceManager.GetString("String0267", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0268 {
            get {
                return ResourceManager.GetString("String0268", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0269 {
            get {
                return ResourceManager.GetString("String0269", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0270 {
            get {
                return ResourceManager.GetString("String0270", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0271 {
            get {
                return ResourceManager.GetString("String0271", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0272 {
            get {
                return ResourceManager.GetString("String0272", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0273 {
            get {
                return ResourceManager.GetString("String0273", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0274 {
            get {
                return ResourceManager.GetString("String0274", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0275 {
            get {
                return ResourceManager.GetString("String0275", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0276 {
            get {
                return ResourceManager.GetString("String0276", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0277 {
            get {
                return ResourceManager.GetString("String0277", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0278 {
            get {
                return ResourceManager.GetString("String0278", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0279 {
            get {
                return ResourceManager.GetString("String0279", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0280 {
            get {
                return ResourceManager.GetString("String0280", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0281 {
            get {
                return ResourceManager.GetString("String0281", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0282 {
            get {
                return ResourceManager.GetString("String0282", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0283 {
            get {
                return ResourceManager.GetString("String0283", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0284 {
            get {
                return ResourceManager.GetString("String0284", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0285 {
            get {
                return ResourceManager.GetString("String0285", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0286 {
            get {
                return ResourceManager.GetString("String0286", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0287 {
            get {
                return ResourceManager.GetString("String0287", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0288 {
            get {
                return ResourceManager.GetString("String0288", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0289 {
            get {
                return ResourceManager.GetString("String0289", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0290 {
            get {
                return ResourceManager.GetString("String0290", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0291 {
            get {
                return ResourceManager.GetString("String0291", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0292 {
            get {
                return ResourceManager.GetString("String0292", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0293 {
            get {
                return ResourceManager.GetString("String0293", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0294 {
            get {
                return ResourceManager.GetString("String0294", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0295 {
            get {
                return ResourceManager.GetString("String0295", resourceCulture);
            }
        }
        
        /// <summary>
        ///    の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String0296 {
            get {
                return ResourceManager.GetString("String0296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1000 {
            get {
                // The String1000 range uses a separate block of suffix numbers, but the keys still
                // go through the same ResourceManager and culture.
                return ResourceManager.GetString("String1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作中 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1001 {
            get {
                // One of several status labels with independent keys, so each can be translated on
                // its own.
                return ResourceManager.GetString("String1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー中 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1002 {
            get {
                return ResourceManager.GetString("String1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アイドル中 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1003 {
            get {
                // Same pattern as the other status labels; a null result means only this key is
                // missing.
                return ResourceManager.GetString("String1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認境界 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1004 {
            get {
                return ResourceManager.GetString("String1004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バス未接続 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1005 {
            get {
                return ResourceManager.GetString("String1005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   前回返答無し の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1006 {
            get {
                // Read on each access, so a language change through Culture takes effect on the
                // next read.
                return ResourceManager.GetString("String1006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新ＮＧ返答の項目 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1007 {
            get {
                return ResourceManager.GetString("String1007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の動作 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1008 {
            get {
                return ResourceManager.GetString("String1008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新ＯＫ返答の条件ＩＤ の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1009 {
            get {
                return ResourceManager.GetString("String1009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の返答 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1010 {
            get {
                return ResourceManager.GetString("String1010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の返答の項目詳細 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1011 {
            get {
                return ResourceManager.GetString("String1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の命令 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1012 {
            get {
                return ResourceManager.GetString("String1012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   円形 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1020 {
            get {
                // First of a set of shape-name labels with independent keys.
                return ResourceManager.GetString("String1020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   直線 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1021 {
            get {
                return ResourceManager.GetString("String1021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   渦巻 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1022 {
            get {
                return ResourceManager.GetString("String1022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   四角 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1023 {
            get {
                return ResourceManager.GetString("String1023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   渦巻四角 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1024 {
            get {
                return ResourceManager.GetString("String1024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z字 の型のローカライズされた文字列を検索します。
        /// </summary>
        internal static string String1025 {
            get {
                // The neutral value mixes a Latin letter with a kanji and is returned as stored.
                return ResourceManager.GetString("String1025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap XY_32 {
            get {
                // Image entry looked up like the earlier bitmaps, with null returned when the key
                // is absent.
                object obj = ResourceManager.GetObject("XY_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap XY7_32 {
            get {
                // The digit inside the key is part of it, so XY7_32 and XY_32 are unrelated
                // entries.
                object obj = ResourceManager.GetObject("XY7_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YX_32 {
            get {
                // The letters are reversed relative to XY_32, and because keys are compared
                // exactly, exchanging the literals would swap the images without error.
                object obj = ResourceManager.GetObject("YX_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ZigZag_24 {
            get {
                // A mixed-case key matched exactly, with the same null-on-missing cast as the
                // other images.
                object obj = ResourceManager.GetObject("ZigZag_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 図形間移動直線補間 {
            get {
                // Non-ASCII keys are compared by exact characters, so the .resx entry name must
                // use identical characters, including the same full-width or half-width forms.
                object obj = ResourceManager.GetObject("図形間移動直線補間", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 図形間移動相対位置 {
            get {
                object obj = ResourceManager.GetObject("図形間移動相対位置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 図形間移動絶対位置 {
            get {
                object obj = ResourceManager.GetObject("図形間移動絶対位置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 糸引き解消XY_100x100 {
            get {
                // The key combines Japanese characters, Latin letters and a size suffix, and it
                // must match the resource name exactly, character for character.
                object obj = ResourceManager.GetObject("糸引き解消XY_100x100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 糸引き解消XY_100x100_Arrow {
            get {
                // Differs from the previous key only by the _Arrow suffix; the two are independent
                // images.
                object obj = ResourceManager.GetObject("糸引き解消XY_100x100_Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 糸引き解消円筒_100x100 {
            get {
                object obj = ResourceManager.GetObject("糸引き解消円筒_100x100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 糸引き解消円筒_100x100_Arrow {
            get {
                object obj = ResourceManager.GetObject("糸引き解消円筒_100x100_Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_1 {
            get {
                // First of a numbered series of keys. The trailing digit selects the entry, and no
                // member builds these keys from a number.
                object obj = ResourceManager.GetObject("軸方向TYPE_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_2 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_3 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_4 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_5 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_6 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_7 {
            get {
                object obj = ResourceManager.GetObject("軸方向TYPE_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 軸方向TYPE_8 {
            get {
                // Last entry of the numbered series; like the rest, a missing key gives null and a
                // stored object of another type throws at the cast.
                object obj = ResourceManager.GetObject("軸方向TYPE_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
