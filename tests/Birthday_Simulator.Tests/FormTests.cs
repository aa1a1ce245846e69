/*
 * UI tests that drive the simulation screen through its real controls, then check the message
 * boxes it shows, the result file it writes and what it leaves in its boxes. Each test gets a
 * fresh Form_cp and a new empty temporary working directory, so result files are read by relative
 * name and an empty directory proves nothing was written. Message boxes and dialogs block the
 * clicking thread, so WithTimer runs checks from timer ticks inside those modal loops. Run
 * collects and closes the boxes one click raises, and Rows parses the saved file for assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms and their message loops live on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Birthday_Simulator.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Label text expected for the file name when no result is kept, as after a rejected run.
        /// </summary>
        const string AutoName = "(自動生成されます)";
        /// <summary>
        /// Captured at construction so Dispose can put the process back where it was.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor body, so the form exists before the
        /// working directory changes.
        /// </summary>
        readonly Form_cp form = new Form_cp();

        public FormTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // Shown without blocking, so the test thread keeps running and drives the form
            // directly.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The working directory is switched back before the delete, so the process no longer
            // sits in the folder being removed.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; Single throws when a name matches none or several, so
            // a renamed or duplicated control fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Starts a timer that runs step on each tick, then does act; a tick's step may close forms.
        static void WithTimer(Action<Form[]> step, Action act)
        {
            // A Windows Forms timer ticks only while this thread pumps messages; the modal boxes
            // opened inside act supply that loop, and disposing the timer stops it once act
            // returns.
            using (var timer = new Timer { Interval = 50 })
            {
                // Snapshotted with ToArray because step may close forms and change OpenForms while
                // it is enumerated.
                timer.Tick += (s, e) => step(Application.OpenForms.Cast<Form>().ToArray());
                timer.Start();
                act();
            }
        }

        // Fills the five boxes, presses 実行, closes each message box and returns their texts.
        List<string> Run(string pmin, string pmax, string trial, string bPeople, string pro, int leap = 0)
        {
            Find<TextBox>("t_pmin").Text = pmin;
            Find<TextBox>("text_p").Text = pmax;
            Find<TextBox>("t_trial").Text = trial;
            Find<TextBox>("text_b_people").Text = bPeople;
            Find<TextBox>("t_pro").Text = pro;
            // Index 0 gives the 365-day mode and 1 the 366-day mode, as the two file-writing tests
            // show.
            Find<ComboBox>("comboBox1").SelectedIndex = leap;
            var boxes = new List<string>();
            WithTimer(forms =>
            {
                // Every open form other than the screen under test is taken as a message box.
                foreach (Form box in forms.Where(f => !(f is Form_cp)))
                {
                    // Mono's MessageBox is a form that keeps its text in this field.
                    boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Closing the box unblocks the click, so a later box raised by the same click
                    // is caught on a later tick.
                    box.Close();
                }
            }, Find<Button>("button1").PerformClick);
            return boxes;
        }

        // Rows of the result file: each cell of the lines that are not comments.
        static string[][] Rows(string text)
        {
            // Only CRLF line breaks are split. Lines starting with // are headers or notes, and
            // the trailing tab is trimmed, so "366\ta\tb\t" gives three cells, not four.
            return text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l => !l.StartsWith("//"))
                .Select(l => l.TrimEnd('\t').Split('\t')).ToArray();
        }

        [Fact]
        public void Run365WritesOneRowPerGroupSizeAndShowsTheFile()
        {
            // Groups larger than the year make the pair probability certain, so the asserted cells
            // do not depend on random draws.
            List<string> boxes = Run("366", "367", "3", "2", "1");

            const string name = "pmin_366-pmax_367-t_3-mode_cp365.txt";
            Assert.Equal(new[] { "結果は" + name + "に保存されました" }, boxes);
            string text = File.ReadAllText(name);
            Assert.StartsWith("//[初期条件]\t人数期vs期待値(mode_c)\t集団の人数:366～367\t試行回数:3\tカウント条件の人数：2\t確率を求める組の数：1\tうるう年：考えない(365)\tファイル名：" + name + "\r\n", text);
            Assert.DoesNotContain("2 / 29", text);
            Assert.Contains("//測定時間は", text);
            string[][] rows = Rows(text);
            Assert.Equal(new[] { "366", "367" }, rows.Select(r => r[0]));
            Assert.All(rows, r => Assert.Equal(5, r.Length));
            // 366 people or more in 365 days always share a birthday.
            Assert.All(rows, r => Assert.Equal("100", r[2]));
            Assert.Equal(text, Find<TextBox>("textBox1").Text);
            Assert.Equal(name, Find<Label>("lab_f").Text);
        }

        [Fact]
        public void Run366AddsTheLeapDayNotesAndColumns()
        {
            // 367 people in a 366-day year still must share a birthday, so the third cell is again
            // 100.
            Run("367", "367", "2", "2", "1", leap: 1);

            string text = File.ReadAllText("pmin_367-pmax_367-t_2-mode_cp366.txt");
            Assert.Contains("\tうるう年：考える(366)\t", text);
            Assert.Contains("//2 / 29のペア確率(％)", text);
            Assert.Contains("// 自分と同じ誕生日の確率(2/29)(％)", text);
            string[] row = Rows(text).Single();
            // Seven cells instead of five: the leap-day mode adds two columns for 2/29.
            Assert.Equal(7, row.Length);
            Assert.Equal("100", row[2]);
        }

        [Theory]
        [InlineData("2", "", "10", "2", "1", "数字の指定もれがあります")]
        [InlineData("1", "10", "10", "2", "1", "人数は２以上になるように指定してください")]
        [InlineData("2", "10", "0", "2", "1", "試行回数は1以上になるように指定してください")]
        [InlineData("2", "3", "10", "4", "1", "集団の人数が、カウント条件の人数より多いです")]
        [InlineData("2", "10", "10", "2", "366", "確率を求める条件は1～365の整数をしてしてください")]
        public void InputChecksShowTheirMessageAndWriteNothing(string pmin, string pmax, string trial, string bPeople, string pro, string message)
        {
            // Stale values are planted so the test proves a rejected run clears both.
            Find<TextBox>("textBox1").Text = "old result";
            Find<Label>("lab_f").Text = "old.txt";

            Assert.Equal(new[] { message }, Run(pmin, pmax, trial, bPeople, pro));

            // An empty directory means no result file was written.
            Assert.Empty(Directory.GetFiles(dir));
            Assert.Equal("", Find<TextBox>("textBox1").Text);
            Assert.Equal(AutoName, Find<Label>("lab_f").Text);
        }

        [Fact]
        public void LowerBoundAboveUpperBoundIsSwappedAndTheRunGoesOn()
        {
            // 5 to 3 is swapped to 3 to 5 in the boxes, the file name and the rows.
            Run("5", "3", "1", "2", "1");

            Assert.Equal("3", Find<TextBox>("t_pmin").Text);
            Assert.Equal("5", Find<TextBox>("text_p").Text);
            string[][] rows = Rows(File.ReadAllText("pmin_3-pmax_5-t_1-mode_cp365.txt"));
            Assert.Equal(new[] { "3", "4", "5" }, rows.Select(r => r[0]));
        }

        [Fact]
        public void BoxesDropEveryCharacterThatIsNotADigit()
        {
            foreach (string name in new[] { "t_pmin", "text_p", "t_trial", "text_b_people", "t_pro" })
            {
                TextBox box = Find<TextBox>(name);
                // The full-width ４ is dropped as well, so only ASCII digits 1, 2 and 3 remain.
                box.Text = "-1a2.3 ４";
                Assert.Equal("123", box.Text);
            }
        }

        [Fact]
        public void MainWindowOpensTheSimulationScreenAndBackReturnsToIt()
        {
            // Closed so that only the forms opened by Program.Main are seen.
            form.Close();
            var seen = new List<string>();
            int ticks = 0;
            WithTimer(forms =>
            {
                Form main = forms.OfType<Form1>().SingleOrDefault();
                Form_cp screen = forms.OfType<Form_cp>().SingleOrDefault();
                if (main == null)
                    return;
                // After 100 ticks, about five seconds, the top form is closed so Main returns and
                // the assertion fails instead of hanging.
                if (++ticks > 100)
                    (screen ?? main).Close();
                else if (screen == null && seen.Count == 2)
                {
                    seen.Add("Form1 again");
                    main.Close();
                }
                else if (screen != null && seen.Count == 1)
                {
                    // The owner's name shows the screen was opened as a dialog of the main window;
                    // button2 is expected to close it.
                    seen.Add("Form_cp over " + screen.Owner?.Name);
                    ((Button)screen.Controls.Find("button2", true)[0]).PerformClick();
                }
                else if (screen == null && seen.Count == 0)
                {
                    seen.Add("Form1");
                    // ShowDialog waits, so the click runs after this tick returns.
                    main.BeginInvoke((Action)((Button)main.Controls.Find("button1", true)[0]).PerformClick);
                }
            }, () => typeof(Form1).Assembly.GetType("Birthday_Simulator.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.Equal(new[] { "Form1", "Form_cp over Form1", "Form1 again" }, seen);
        }
    }
}
