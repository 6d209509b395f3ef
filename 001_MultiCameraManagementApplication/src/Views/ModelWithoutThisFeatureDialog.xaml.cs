/*
 * Code-behind for a user control whose constructor only loads the layout declared in its XAML
 * markup, with no state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MultiCameraManagementApplication.Views
{
    /// <summary>
    /// ModelWithoutThisFeatureDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ModelWithoutThisFeatureDialog : UserControl
    {
        public ModelWithoutThisFeatureDialog()
        {
            InitializeComponent();
        }
    }
}
