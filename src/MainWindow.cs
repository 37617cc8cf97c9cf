/*
 * Measures clicks per second. The first mouse press on the grid starts a one-second timer, and
 * each press raises the count shown in the label. The tenth tick stops the timer, reports presses
 * divided by ticks, and resets everything. The background turns red at tick five.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
namespace cps测试 {
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window {
        // 初始化计时器
        DispatcherTimer timer1 = new DispatcherTimer();
        /// <summary>
        /// timetick counts elapsed one-second ticks and is the divisor for the score.
        /// </summary>
        double clickcount, timetick;
        /// <summary>
        /// Set by the first tick and cleared by Init; Grid_MouseDown starts the timer only while it
        /// is false.
        /// </summary>
        bool ifstart;
        public MainWindow() {
            InitializeComponent();
            timer1.Interval = TimeSpan.FromMilliseconds(1000);
            timer1.Tick += Timer1_Tick;
            win.Background = Brushes.Green;
        }

        private void Timer1_Tick(object sender, EventArgs e) {
            if (!ifstart) {
                timetick++;
                ifstart = true;
            } else {
                timetick++;
                // At ten ticks the run ends, so 65 presses score 65 / 10 = 6.5.
                if (timetick == 10) {
                    Stop();
                }
            }
            if(timetick == 1) {
                win.Background = Brushes.Green;
            }else if(timetick == 5) {
                win.Background = Brushes.Red;
            }
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e) {
            if(!ifstart) {
                timer1.Start();
            }
            clickcount++;
            label.Content = clickcount.ToString();
            Resize();

        }
        private void Stop() {
            timer1.Stop();
            Resize();
            MessageBox.Show("你的CPS成绩:" + (clickcount / timetick).ToString("#.#"));
            // MessageBox.Show blocks until it is dismissed, so the counts are reset only after the
            // score is shown.
            Init();
        }
        private void Init() {
            clickcount = 0;
            timetick = 0;
            ifstart = false;
            label.Content = "点击开始";
            Resize();
            win.Background = Brushes.Green;
        }
        private void Resize() {
            // Refreshes the layout so ActualWidth matches the new text. For a 400-wide grid and a
            // 100-wide label, the left margin becomes 150, which centres the label.
            this.label.UpdateLayout();
            this.label.Margin = new Thickness((this.grid.ActualWidth - this.label.ActualWidth) / 2, 0, 0, 0);
        }


    }
}
