/*
 * Supplies the licence dialog: its view, a DevExpress POCO view model exposes a fixed title and the
 * agreement text read from an embedded resource, and an attached property lets a RichTextBox bind
 * to that text and show it as RTF. Back closes the hosting window through the window service.
 */
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

namespace MC4Views_Host
{
    public partial class LicenseAgreementView : System.Windows.Controls.UserControl
    {
        public LicenseAgreementView()
        {
            InitializeComponent();
        }
    }

    [POCOViewModel]

    public class LicenseAgreementViewModel 
    {
        
        public virtual string Title { get { return "License Agreement"; } }

        /// <summary>
        /// Rereads the resource on every access; nothing is cached.
        /// </summary>
        public virtual string EULA { get { return GetEmbeddedResource("MC4Views_Host.Resources.EULA.txt"); } }

        /// <summary>
        /// Returns null here; with [POCOViewModel] the DevExpress-generated subclass overrides this
        /// virtual getter to supply the current window service, so Back depends on the view model
        /// being created that way.
        /// </summary>
        public virtual ICurrentWindowService WindowService { get { return null; } }

        public LicenseAgreementViewModel() 
        {
        }
            
        public void Back()
        {
            this.WindowService.Close();
        }

        public string GetEmbeddedResource(string manifestResourceID)
        {
            var Assy = Assembly.GetAssembly(typeof(LicenseAgreementViewModel));
            // A missing resource name gives a null stream, which the StreamReader constructor
            // rejects with an exception.
            using (Stream stream = Assy.GetManifestResourceStream(manifestResourceID)) 
            using (StreamReader sr = new StreamReader(stream))
            {
                return sr.ReadToEnd();
            }
        }
    }

    public class RichTextBoxHelper : DependencyObject
    {
        public static readonly DependencyProperty DocumentContentProperty =
    DependencyProperty.RegisterAttached(
        "DocumentContent",
        typeof(string),
        typeof(RichTextBoxHelper),
        new FrameworkPropertyMetadata
        {
            BindsTwoWayByDefault = true,
            PropertyChangedCallback = (obj, e) =>
            {
                var richTextBox = (RichTextBox)obj;

                var xaml = GetDocumentContent(richTextBox);

                var doc = new FlowDocument();
                var range = new TextRange(doc.ContentStart, doc.ContentEnd);
                using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xaml)))
                {
                    stream.Position = 0;
                    // Selecting everything first makes Load replace the box's whole content with
                    // the RTF decoded from the UTF-8 bytes.
                    richTextBox.SelectAll();
                    richTextBox.Selection.Load(stream, DataFormats.Rtf);
                }
            }
        });

        public static string GetDocumentContent(DependencyObject obj)
        {
            return (string)obj.GetValue(DocumentContentProperty);
        }

        public static void SetDocumentContent(
          DependencyObject obj, string value)
        {
            obj.SetValue(DocumentContentProperty, value);
        }
    }
}
