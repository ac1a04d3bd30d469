/*
 * Serves as the Outlook add-in entry class. The constructor puts the factory in Globals, and
 * Initialize fetches the host Application and registers this instance there, so other code can
 * reach both. The add-in offers two ribbons and an empty list of form regions.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace TalvaLin
{
    public sealed partial class ThisAddIn : OutlookAddInBase
    {
        internal Microsoft.Office.Interop.Outlook.Application Application;

        public ThisAddIn(Factory factory, IServiceProvider serviceProvider)
            : base(factory, serviceProvider)
        {
            Globals.Factory = factory;
        }

        protected override void Initialize()
        {
            this.Application = this.GetHostItem<Microsoft.Office.Interop.Outlook.Application>(typeof(Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.ThisAddIn = this;
        }

        protected override RibbonBase[] CreateRibbonObjects()
        {
            return new RibbonBase[] { new Ribbon1(), new Ribbon2() };
        }

        internal IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        internal object GetFormRegions(object context, Type type)
        {
            // The requested type is built through a constructor that takes the empty region list;
            // a type without such a constructor makes Activator throw.
            return Activator.CreateInstance(type, GetFormRegions());
        }
    }
}
