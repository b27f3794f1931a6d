using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PC_Link.Tests
{
    /// <summary>
    /// Starts MainForm as Program.Main does, with the data folder, the register and the SD cards
    /// in a temporary directory, and answers the modal dialogs that the program opens.
    /// </summary>
    public class Harness : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pclink-test-" + Guid.NewGuid().ToString("N"));
        public string DataFolder { get { return Path.Combine(Root, "data"); } }
        public string Register { get { return Path.Combine(Root, "ecr", "COM1"); } }
        public string Cards { get { return Path.Combine(Root, "sd"); } }
        private readonly string _settingFile = Path.Combine(Env.GetTempFolder(), "setting421.xml");
        private readonly byte[] _userSettings;

        /// <summary>Every dialog answered so far: its caption and, for message boxes, its text.</summary>
        public readonly List<string> Dialogs = new List<string>();
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        private readonly Timer _timer = new Timer();
        private bool _answering;
        private Form _closing;
        public MainForm Form;

        static Harness()
        {
            // Controls would otherwise install a synchronization context whose queue no message
            // loop drains, and the test runner's own continuations would wait on it for ever.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public Harness()
        {
            Directory.CreateDirectory(DataFolder);
            Directory.CreateDirectory(Register);
            Directory.CreateDirectory(Cards);
            Environment.SetEnvironmentVariable("ECR_STANDIN_DIR", Path.Combine(Root, "ecr"));
            Environment.SetEnvironmentVariable("SDCARD_STANDIN_DIR", Cards);
            Assert.True(Env.CreateTempFolder());
            _userSettings = File.Exists(_settingFile) ? File.ReadAllBytes(_settingFile) : null;
            Settings(s => { });
            _timer.Interval = 20;
            _timer.Tick += AnswerOpenDialog;
            _timer.Start();
        }

        /// <summary>Writes setting421.xml for the next start, with the data folder in Root.</summary>
        public void Settings(Action<Setting> change)
        {
            SettingData settings = new SettingData();
            settings.DataFolder = DataFolder;
            change(settings.Data);
            Assert.True(settings.Save());
        }

        public MainForm Start()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        /// <summary>Closes the form as the user does; the program saves its data on the way.</summary>
        public void Exit()
        {
            Form.Close();
            Application.DoEvents();
            Form = null;
        }

        /// <summary>Adds records with these codes through Record > New on the current tab.</summary>
        public void NewRecords(params string[] codes)
        {
            foreach (string code in codes)
            {
                Type("CodeEdit", code).Click("menu_NewRecord_Click");
            }
        }

        /// <summary>Writes a DEPT.xml holding one department into folder.</summary>
        public static void SaveDept(string folder, byte code, string name)
        {
            EcrDataCtrl.Format.FILE dept = EcrDataCtrl.EcrDataCtrl.createEcrFile2(1, 1, new byte[] { 1, 3, 4 });
            EcrDataCtrl.Format.FileData.R_Depatment_2 record = (EcrDataCtrl.Format.FileData.R_Depatment_2)dept.Block[0].Record[0];
            record.dept_code.Value = code;
            record.text.name.Value = name;
            record.preset.group_no.Value = 1;
            EcrDataCtrl.EcrDataCtrl.saveXmlFile2(dept, Path.Combine(folder, "DEPT.xml"));
        }

        /// <summary>Queues the answer to the next modal dialog.</summary>
        public Harness Answer(Action<Form> answer)
        {
            _answers.Enqueue(answer);
            return this;
        }

        public Harness Answer(DialogResult result)
        {
            return Answer(f => f.DialogResult = result);
        }

        /// <summary>Queues a code dialog answer: the code typed, focus leaving the box, then OK.</summary>
        public Harness Type(string box, string text, string button = "OKBtn")
        {
            return Answer(f =>
            {
                Control edit = f.Controls.Find(box, true)[0];
                edit.Text = text;
                edit.Focus();
                f.ValidateChildren();
                ((Button)f.Controls.Find(button, true)[0]).PerformClick();
            });
        }

        /// <summary>
        /// Answers the top open dialog outside the timer's tick, through the main form that outlives
        /// it, so that a dialog the answer opens in turn is answered too; a dialog that an answer is
        /// closing is left alone until it hides.
        /// </summary>
        private void AnswerOpenDialog(object sender, EventArgs e)
        {
            if (_closing != null && !_closing.Visible)
            {
                _closing = null;
            }
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != _closing);
            if (dialog == null || _answering)
            {
                return;
            }
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Dialogs.Add(dialog.Text + (text == null ? "" : ": " + text.GetValue(dialog)));
            Action<Form> answer = _answers.Count == 0 ? (f => f.DialogResult = DialogResult.Cancel) : _answers.Dequeue();
            _answering = true;
            Form.BeginInvoke((Action)(() =>
            {
                _answering = false;
                answer(dialog);
                if (dialog.DialogResult != DialogResult.None)
                {
                    _closing = dialog;
                }
            }));
        }

        /// <summary>Runs a private handler of the main form, as its control or menu would.</summary>
        public void Click(string handler)
        {
            Invoke(Form, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>The texts of one column of a list, top to bottom.</summary>
        public static string[] Column(int column, ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        public T Get<T>(string name)
        {
            return (T)Field(Form, name);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public void Dispose()
        {
            if (Form != null)
            {
                typeof(MainForm).GetField("_forceExit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, true);
                Form.Close();
                Form.Dispose();
            }
            _timer.Stop();
            _timer.Dispose();
            Directory.Delete(Root, true);
            // The user's own settings file is put back as it was found.
            if (_userSettings == null) File.Delete(_settingFile);
            else File.WriteAllBytes(_settingFile, _userSettings);
        }
    }
}
