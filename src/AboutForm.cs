/*
 * Fills the about dialog when it is built: the window caption and title label come from the
 * executing assembly's title attribute.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PC_Link
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            AssemblyTitleAttribute asmTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            this.Text = "About " + asmTitle.Title;
            AboutTitleLabel.Text = asmTitle.Title;

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version myVersion = myAssembly.GetName().Version;
            AboutVerLabel.Text = "Version " + myVersion.ToString();


        }
    }
}
