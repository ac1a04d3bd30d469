// Stand-in for Microsoft.Office.Tools.Outlook: the VSTO base of an Outlook add-in. The Outlook
// stand-in creates the add-in with a Factory and a service provider that holds its Application,
// and calls Start, as the VSTO runtime does when Outlook loads the add-in.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }

    public interface IFormRegion
    {
    }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }

    public abstract class OutlookAddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        protected T GetHostItem<T>(Type type, string cookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        protected abstract void Initialize();

        protected abstract RibbonBase[] CreateRibbonObjects();

        /// <summary>Initializes the add-in and returns the ribbons it creates.</summary>
        public RibbonBase[] Start()
        {
            Initialize();
            return CreateRibbonObjects();
        }
    }
}
