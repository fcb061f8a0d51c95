/*
 * Adds font and subrange-filter settings on top of a combobox-integer element creator that is
 * fetched from the hook's visual element factory on first use. Nearly every property and the input
 * methods pass straight through to that inner creator; only the font values, FilterSubRange and a
 * local copy of the subrange flag are held here. CreateVisualElement lets the inner creator build
 * the element, then writes the extra settings into it. Set CodesysInterface before touching any
 * forwarded member, because the factory and creator are cached on first access and a later change
 * of hook does not replace them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using CodesysHook;
using ExtraVisualisationInterfaces;
using _3S.CoDeSys.VisualElem;

namespace VisualisationEnhancement
{
    public class ComboBoxIntegerCreatorEnhancement : IComboBoxIntegerCreatorExtension
    {
        private const string ComboBoxCreatorElementType = "VisuFbComboboxInteger";
        private const long FontSettingId = 2703123772;
        private const long UserSettingId = 686910351;
        private const long FilterInputId = 1158228618;
        




        /// <summary>
        /// Cached inner creator, built once by ComboBoxCreator and shared by every forwarded
        /// property and method.
        /// </summary>
        private IComboboxIntegerCreator comboBoxCreator = null;

        private IVisualElemCreatorFactory factory;
        /// <summary>
        /// Written only by the UseSubrange setter, so CreateVisualElement sees true only if
        /// UseSubrange was set to true through this class.
        /// </summary>
        private bool useSubrange;

        /// <summary>
        /// Falls back to a new CodesysHookImplementation the first time it is read while unset;
        /// assigning null makes the next read create one again.
        /// </summary>
        public ICodesysHook CodesysInterface
        {
            get { return codesysInterface ?? (codesysInterface = new CodesysHookImplementation()); }
            set { codesysInterface = value; }
        }


        /// <summary>
        /// These font values take effect only when FontName is non-empty; they are then packed into
        /// one list in the order name, size, style, a fixed byte 1, colour.
        /// </summary>
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public uint FontStyle { get; set; }
        public int FontColor { get; set; }
        private ICodesysHook codesysInterface;


        public string Variable
        {
            get { return ComboBoxCreator.Variable; } 
            set { ComboBoxCreator.Variable = value; }
        }

        public string Invisible
        {
            get { return ComboBoxCreator.Invisible; }
            set { ComboBoxCreator.Invisible = value; }
        }

        public string Tooltip
        {
            get { return ComboBoxCreator.Tooltip; }
            set { ComboBoxCreator.Tooltip = value; }
        }

        public Rectangle Position
        {
            get { return ComboBoxCreator.Position; }
            set { ComboBoxCreator.Position = value; }
        }

        public string Textlist
        {
            get { return ComboBoxCreator.Textlist; }
            set { ComboBoxCreator.Textlist = value; }
        }

        public string Imagepool
        {
            get { return ComboBoxCreator.Imagepool; }
            set { ComboBoxCreator.Imagepool = value; }
        }

        public int MaximumValue
        {
            get { return ComboBoxCreator.MaximumValue; }
            set { ComboBoxCreator.MaximumValue = value; }
        }

        public bool UseSubrange
        {
            get { return ComboBoxCreator.UseSubrange;}
            set
            {
                useSubrange = value;
                ComboBoxCreator.UseSubrange = value;
            }
   
        }

        public int SubrangeStartIndex
        {
            get { return ComboBoxCreator.SubrangeStartIndex; }
            set { ComboBoxCreator.SubrangeStartIndex = value; }
        }

        public int SubrangeEndIndex
        {
            get { return ComboBoxCreator.SubrangeEndIndex; }
            set { ComboBoxCreator.SubrangeEndIndex = value; }
        }

        public string DeactivateInputs
        {
            get { return ComboBoxCreator.DeactivateInputs; }
            set { ComboBoxCreator.DeactivateInputs = value; }
        }

        public bool FilterSubRange { get; set; }

        private IVisualElemCreatorFactory ElementFactory
        {
            get
            {
                return factory ?? (factory = CodesysInterface.VisualElementFactory);
            }
        }

        /// <summary>
        /// Asks the factory for the element type named by ComboBoxCreatorElementType and casts the
        /// result, so an instance that does not implement IComboboxIntegerCreator throws
        /// InvalidCastException on first access.
        /// </summary>
        private IComboboxIntegerCreator ComboBoxCreator
        {
            get { return comboBoxCreator ?? (comboBoxCreator = (IComboboxIntegerCreator) ElementFactory.CreateInstance(ComboBoxCreatorElementType)); }
        }

        

        public IVisualElem CreateVisualElement(string instanceName)
        {
            var element = ComboBoxCreator.CreateVisualElement(instanceName);
            if (!String.IsNullOrEmpty(FontName))
            {
                VisualisationSupport.AssignValueToVisualisationElement(element, UserSettingId, "OWN");
                ArrayList fontSettings = new ArrayList {FontName, FontSize, FontStyle, (byte) 1, FontColor};
                VisualisationSupport.AssignValueToVisualisationElement(element, FontSettingId,fontSettings);
            }
            // Both flags are needed: for example UseSubrange true with FilterSubRange false leaves
            // the filter input unset, as does FilterSubRange true when the subrange was never
            // enabled through this class.
            if (useSubrange && FilterSubRange)
            {
                
                VisualisationSupport.AssignValueToVisualisationElement(element,FilterInputId, true);
            }
            return element;
        }

        public List<IInputActionCreator> GetInputActions(string eventName)
        {
            return ComboBoxCreator.GetInputActions(eventName);
        }

        public void AddComplexInput(IComplexInputCreator complexInputCreator)
        {
            ComboBoxCreator.AddComplexInput(complexInputCreator);
        }

        public void RemoveComplexInput(string implementationName)
        {
            ComboBoxCreator.RemoveComplexInput(implementationName);
        }

       
     }
}
