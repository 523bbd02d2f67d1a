using Accessibility;
using ConcurrentCollections;
using System.Windows.Forms.DataVisualization.Charting;

namespace smartCommander
{
    partial class smartCommander
    {
#pragma warning disable CS8618 
        
        private ComboBox cbProt3UserSettings;
        private ComboBox cbProt3USparam;
        private TextBox tbProt3USparam;

#pragma warning restore CS8618 
    }
}
