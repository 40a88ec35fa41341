/*
 * Holds currencies in an in-memory list seeded with seven entries and guards each later read and
 * write with one lock object, so concurrent calls see a consistent list. ISO matches are exact and
 * case-sensitive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WCFCorencyWebApplication.Models
{
    public class CurencyRepository
    {
        private List<Curency> curencyList = new List<Curency>();
        private Object listLock = new object();

        public CurencyRepository()
        {
            curencyList.Add(new Curency("DKK", "Denmark", 100));
            curencyList.Add(new Curency("USD", "America", 524.02));
            curencyList.Add(new Curency("CAD", "Canada", 492.27));
            curencyList.Add(new Curency("EUR", "Euro", 745.99));
            curencyList.Add(new Curency("NOK", "Norge", 90.34));
            curencyList.Add(new Curency("GBP", "Storbritannien", 947.53));
            curencyList.Add(new Curency("SEK", "Sverige", 78.21));
        }

        // Read all stored "curencys" from the list using LINQ
        public List<Curency> GetCurencyList()
        {
            lock (listLock)
            {
                // Returns a copy so callers can enumerate it while others add.
                return curencyList.ToList();
            }
        }

        public Curency GetCurency(string iso)
        {
            lock (listLock)
            {
                foreach (Curency c in curencyList)
                {
                    if (c.ISO == iso) return c;
                }
            }
            // Reached when no stored code matches; callers get null.
            return null;
        }

        // Add a new curency to the list of stored curencys
        public Curency CreateCurency(string iso, string name, double exchangeRate)
        {
            Curency curency = new Curency(iso, name, exchangeRate);
            lock (listLock)
            {
                foreach (Curency d in curencyList)
                {
                    // An existing code rejects the create with null; checking and adding under one
                    // lock keeps two callers from adding the same code.
                    if (d.ISO == iso) return null;
                }
                curencyList.Add(curency);
            }
            return curency;
        }
    }
}
