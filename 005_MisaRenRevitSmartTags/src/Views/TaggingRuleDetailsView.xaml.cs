using System.Windows;
using System.Windows.Controls;

namespace MisaRen.Revit.SmartTags.Views;
/// <summary>
/// Interaction logic for TaggingRuleDetailsView.xaml
/// </summary>
public partial class TaggingRuleDetailsView
{
    public TaggingRuleDetailsView()
    {
        // Builds the rule details layout from markup; named controls are null beforehand.
        InitializeComponent();
    }
}
