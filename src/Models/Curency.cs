/*
 * Currency record for the WCF service: the three DataMember properties carry the ISO code, name
 * and exchange rate over the wire.
 */
using System;
using System.Runtime.Serialization;

namespace WCFCorencyWebApplication.Models
{
    [DataContract]
    public class Curency
    {
        [DataMember]
        public String ISO { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public double ExchangeRate { get; set; }

        public Curency(String iso, String name, double exchangeRate)
        {
            ISO = iso;
            Name = name;
            ExchangeRate = exchangeRate;
        }
    }
}
