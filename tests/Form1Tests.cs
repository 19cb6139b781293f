/*
 * Drives Form1 end to end through its real entry point and checks the exact bytes that reach the
 * board end of the serial link. All tests share two background threads: one copies every byte read
 * from the board end into a queue, and the other is the single STA thread that runs Program.Main
 * for each test in turn. Each test changes controls only through Invoke, presses buttons with the
 * DDS_PORT name selected, and compares what arrives against fixed frames.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DDS_WIN_CTR {
    //stubs/board.sh test の中で走る: DDS_PORT は代役のポート、DDS_BOARD_END は基板側の端
    public class Form1Tests : IDisposable {
        static readonly string port = Environment.GetEnvironmentVariable("DDS_PORT");
        /// <summary>
        /// This queue is filled for the whole run, so bytes left over from an earlier test stay in
        /// it until the constructor empties it.
        /// </summary>
        static readonly BlockingCollection<int> board = OpenBoard();

        static BlockingCollection<int> OpenBoard() {
            var q = new BlockingCollection<int>();
            var s = new FileStream(Environment.GetEnvironmentVariable("DDS_BOARD_END"), FileMode.Open, FileAccess.Read);
            // ReadByte returns -1 only at end of stream, which stops the copier.
            new Thread(() => { int b; while ((b = s.ReadByte()) >= 0) q.Add(b); }) { IsBackground = true }.Start();
            return q;
        }

        //Mono の Windows Forms は UI スレッドが複数あると不安定なので、Program.Main はいつも同じスレッドで走らせる
        static readonly BlockingCollection<Action> ui = StartUiThread();

        static BlockingCollection<Action> StartUiThread() {
            var q = new BlockingCollection<Action>();
            // Queued actions run one after another, so one test's Main blocks the next test until
            // its window closes.
            var t = new Thread(() => { foreach (var a in q.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return q;
        }

        /// <summary>
        /// Set only when Main returns, that is, after this test's message loop has ended.
        /// </summary>
        readonly ManualResetEventSlim ended = new ManualResetEventSlim();
        readonly Form1 form;

        //Program.Main と同じようにウィンドウを出し、Load が済んでメッセージループが空くのを待つ
        //(前のテストの閉じたウィンドウが一覧に残ることがあるので、破棄済みのものは除く)
        public Form1Tests() {
            // Discards bytes from earlier tests so that Received sees only this test's output.
            while (board.TryTake(out _)) { }
            Form1 f = null;
            var shown = new ManualResetEventSlim();
            EventHandler idle = null;
            idle = (s, e) => {
                // Unsubscribes at the first idle so that the lookup runs once, after Load has
                // finished.
                Application.Idle -= idle;
                f = Application.OpenForms.OfType<Form1>().Single(x => !x.IsDisposed);
                shown.Set();
            };
            ui.Add(() => {
                Application.Idle += idle;
                // Application.Run blocks inside Main until the form closes, so ended is set only
                // afterwards.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                ended.Set();
            });
            Assert.True(shown.Wait(20000));
            form = f;
        }

        public void Dispose() {
            if (!form.IsDisposed) {
                Do(form.Close);
            }
            // Waits up to 10 seconds, and a timeout is not reported here.
            ended.Wait(10000);
        }

        void Do(Action a) => form.Invoke(a);

        /// <summary>
        /// Reads exactly n bytes as characters, waiting up to 5 seconds for each. On a timeout, the
        /// message shows what had arrived so far.
        /// </summary>
        static string Received(int n) {
            var sb = new StringBuilder();
            for (int i = 0; i < n; i++) {
                Assert.True(board.TryTake(out int b, 5000), "基板に届いたのは「" + sb + "」だけ");
                sb.Append((char)b);
            }
            return sb.ToString();
        }

        void Press(Button b) => Do(() => { form.ComboBox2.SelectedItem = port; b.PerformClick(); });

        [Fact]
        public void StartListsPortsSortedAndFieldsReadZero() {
            var expected = SerialPort.GetPortNames();
            Array.Sort(expected);
            Do(() => {
                Assert.Equal(expected, form.ComboBox2.Items.Cast<string>());
                Assert.Contains(port, expected);
                Assert.Equal(0, form.ComboBox2.SelectedIndex);
                Assert.Equal("N-VFO-01-ABC-SET Ver 1.0", form.Text);
                Assert.Equal(new decimal[] { 0, 0, 0 }, new[] { form.NumericUpDown1.Value, form.NumericUpDown2.Value, form.NumericUpDown3.Value });
            });
        }

        [Fact]
        public void SetSendsEachChannelsFrequency() {
            Do(() => {
                form.NumericUpDown1.Value = 7100000;
                form.NumericUpDown2.Value = 10000000;
                form.NumericUpDown3.Value = 300000000;
            });
            Press(form.Button1);
            Press(form.Button2);
            Press(form.Button3);
            // Each frame is a channel letter followed by nine zero-padded digits, so 7100000
            // becomes A007100000 and three frames make 30 bytes.
            Assert.Equal("A007100000B010000000C300000000", Received(30));
        }

        [Fact]
        public void StopSendsEachChannelWithZeros() {
            // Only channel A holds a value, yet every stop button still sends nine zeros.
            Do(() => form.NumericUpDown1.Value = 7100000);
            Press(form.Button5);
            Press(form.Button6);
            Press(form.Button7);
            Assert.Equal("A000000000B000000000C000000000", Received(30));
        }

        [Fact]
        public void SetAllAndStopAllSendThreeChannelsInOrder() {
            Do(() => {
                form.NumericUpDown1.Value = 7100000;
                form.NumericUpDown2.Value = 10000000;
                // A value of 1 shows the padding on the small end, C000000001.
                form.NumericUpDown3.Value = 1;
            });
            Press(form.Button8);
            Assert.Equal("A007100000B010000000C000000001", Received(30));
            Press(form.Button9);
            Assert.Equal("A000000000B000000000C000000000", Received(30));
        }

        [Fact]
        public void QuitClosesPortAndWindow() {
            Press(form.Button1);
            Assert.Equal("A000000000", Received(10));
            // The port stays open after a send until Quit.
            Assert.True(form.SerialPort1.IsOpen);
            Press(form.Button4);
            Assert.True(ended.Wait(10000));
            Assert.True(form.IsDisposed);
            Assert.False(form.SerialPort1.IsOpen);
        }

        //ポートが選ばれていないとき、開けないポートのときはメッセージを出し、何も送らない
        [Fact]
        public void UnopenablePortShowsMessageAndSendsNothing() {
            Do(() => form.ComboBox2.Items.Add("/dev/ttyUSB-unplugged"));
            // null covers the case of no selection, and the other name is listed but cannot be
            // opened.
            foreach (string p in new[] { null, "/dev/ttyUSB-unplugged" }) {
                // BeginInvoke is used because the modal message box would keep Invoke waiting
                // until it closed.
                form.BeginInvoke((Action)(() => { form.ComboBox2.SelectedItem = p; form.Button8.PerformClick(); }));
                Form box = null;
                // Polls for up to 10 seconds for any open form other than Form1, which is taken to
                // be the message box.
                Assert.True(SpinWait.SpinUntil(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1))) != null, 10000));
                // Reads the box's text from its non-public msgbox_text field through reflection.
                Assert.Equal("COMポートがオープンできません。", box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                // Clicking its only button dismisses the box and lets the click handler return.
                box.Invoke((Action)(() => box.Controls.OfType<Button>().Single().PerformClick()));
            }
            Press(form.Button5);
            // This frame must be the first thing the board receives, which shows that the failed
            // attempts sent nothing.
            Assert.Equal("A000000000", Received(10));
        }
    }
}
