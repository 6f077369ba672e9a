/*
 * Holds one CNC command with its code, a dimension measured from the start or end, a length and a
 * tolerance, and raises PropertyChanged whenever any of these is set, so listeners such as data
 * bindings see the new value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MisaRen.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so an instance built with the parameterless constructor
        /// returns a non-null CommandCode.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        public CncCommandInfo() { }

        public CncCommandInfo( 
            CncCommand command, 
            string commandCode, 
            double dimensionFromStartEnd, 
            double commandLength,
            double commandTolerance) 
        {
            // Assigns the fields directly rather than through the properties, so construction
            // raises no PropertyChanged events.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            // Raises the event on every assignment, even when the new value equals the old one.
            set { command = value; OnPropertyChanged(); }
        }
        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(); }
        }
        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(); }
        }
        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(); }
        }
        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, e.g. "Command"; with no
        /// subscribers the null-conditional call does nothing.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
