using System;
using _3S.CoDeSys.Core.Components;
using _3S.CoDeSys.VisualElem;

namespace CodesysHook
{
    /// <summary>
    /// The default hook each enhancement creates when no hook is assigned: it asks the host's
    /// component manager for the element creator factory.
    /// </summary>
    public class CodesysHookImplementation : ICodesysHook
    {
        private readonly Guid visualElemCreatorFactoryGuid = new Guid("{7304cd02-91b0-4306-a4ec-4d3aaaf53ed4}");

        #region ICodesysHook implementation

        /// <summary>
        /// Each read asks the host again and gets a new factory; the enhancements cache the first.
        /// </summary>
        public IVisualElemCreatorFactory VisualElementFactory
        {
            get { return (IVisualElemCreatorFactory) ComponentManager.Singleton.CreateInstance(visualElemCreatorFactoryGuid); }
        }

        #endregion
    }
}
