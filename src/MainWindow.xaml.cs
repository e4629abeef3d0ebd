using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Timer
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        // The number of the latest press of スタート; an older countdown stops when it sees a newer one.
        private int startNo;

        public MainWindow()
        {
            InitializeComponent();
            timerMain.FontSize = 48;
        }

        private async void Button_Click(object sender, RoutedEventArgs e)
        {
            var runNo = ++startNo;
            if (int.TryParse(getTime.Text, out var time))
            {
                // Restores the size that the error message shrinks to 20.
                timerMain.FontSize = 48;
                // Runs time passes of one second each, so 3 waits three seconds; 0 or a negative
                // number skips the loop and shows the message at once.
                for (int i = time; i > 0; i--)
                {
                    timerMain.Text = time.ToString();
                    await Task.Delay(1000);
                    if (runNo != startNo) return;
                    time = time - 1;
                    timerMain.Text = time.ToString();
                }

                timerMain.Text = "時間です。";
            }
            else
            {
                timerMain.FontSize = 20;
                timerMain.Text = "数値を入力してください。";
            }

        }
    }
}
