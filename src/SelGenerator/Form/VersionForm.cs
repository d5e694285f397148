using System.Reflection;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// バージョン情報を表示するフォームです。
    /// </summary>
    public partial class VersionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// <see cref="VersionForm"/>の新しいインスタンスを初期化します。
        /// </summary>
        public VersionForm()
        {
            InitializeComponent();

            // Both come from the executing assembly, so each build (SelGenDispense,
            // SelGenSoldering, SelGenScrewTightening) shows its own name. The assembly version is
            // shown rather than ProductVersion, which may carry a source revision suffix.
            this.Text = "About " + Application.ProductName;
            labelProductName.Text = Application.ProductName;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
