/*
 * Exposes the currency contract as a service by passing every call unchanged to one shared
 * repository.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using WCFCorencyWebApplication.Models;

namespace WCFCorencyWebApplication
{
    public class CurencyService : ICurencyService
    {

        /// <summary>
        /// Static, so all service instances and calls share one in-memory list and its seed data.
        /// </summary>
        private static CurencyRepository cr = new CurencyRepository();

        public List<Curency> GetCurencyList()
        {
            return cr.GetCurencyList();
        }

        public Curency GetCurency(string iso)
        {
            return cr.GetCurency(iso);
        }

        public Curency CreateCurency(string iso, string name, double exchangeRate)
        {
            return cr.CreateCurency(iso, name, exchangeRate);
        }
    }
}
