using System;
using System.Drawing;
using ExtraVisualisationInterfaces;
using VisualisationEnhancement;

namespace Example
{
    /// <summary>
    /// Does a caller's part: sets up one of each creator with no hook assigned, so the default
    /// hook reaches the host stand-in, creates an element with each and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ButtonCreatorEnhancement button = new ButtonCreatorEnhancement();
            button.Text = "Start";
            button.Position = new Rectangle(10, 10, 120, 40);
            // These alignments are written into the element as text; the tests show Right and
            // Bottom becoming "RIGHT" and "BOTTOM".
            button.HorizontalImageAlignment = ImageHorizontalOrientation.HCenter;
            button.VerticalImageAlignment = ImageVerticalOrientation.Top;
            Console.WriteLine(button.CreateVisualElement("StartButton"));

            FrameCreatorEnhancement frame = new FrameCreatorEnhancement();
            frame.Position = new Rectangle(150, 10, 200, 150);
            // Movement is given as expression text naming variables, not as fixed coordinates.
            frame.AbsoluteMovementX = "PLC_PRG.frameX";
            frame.AbsoluteMovementY = "PLC_PRG.frameY";
            Console.WriteLine(frame.CreateVisualElement("MovingFrame"));

            ComboBoxIntegerCreatorEnhancement comboBox = new ComboBoxIntegerCreatorEnhancement();
            comboBox.Position = new Rectangle(10, 60, 120, 25);
            comboBox.FontName = "Arial";
            comboBox.FontSize = 10f;
            comboBox.FontStyle = 1u;
            comboBox.FontColor = 0x0000FF;
            // The subrange is switched on for indices 1 to 3, and FilterSubRange asks the
            // extension to filter the entries by it as well.
            comboBox.UseSubrange = true;
            comboBox.SubrangeStartIndex = 1;
            comboBox.SubrangeEndIndex = 3;
            comboBox.FilterSubRange = true;
            Console.WriteLine(comboBox.CreateVisualElement("ModeSelection"));

            TextFieldCreatorEnhancement textField = new TextFieldCreatorEnhancement();
            textField.Position = new Rectangle(10, 100, 120, 25);
            textField.FontName = "Courier New";
            textField.FontSize = 12f;
            textField.FontStyle = 0u;
            textField.FontColor = 0x00FF00;
            Console.WriteLine(textField.CreateVisualElement("SpeedLabel"));

            // Orientation follows Position: this rectangle is 20 wide and 150 tall, so the bar
            // comes out VERTICAL.
            ScrollBarCreator scrollBar = new ScrollBarCreator();
            scrollBar.Position = new Rectangle(370, 10, 20, 150);
            // Limits and value are strings, so they can hold constants or a variable path such as
            // PLC_PRG.level.
            scrollBar.MinimumValue = "0";
            scrollBar.MaximumValue = "100";
            scrollBar.Value = "PLC_PRG.level";
            Console.WriteLine(scrollBar.CreateVisualElement("LevelScrollBar"));
        }
    }
}
