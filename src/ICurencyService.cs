/*
 * Declares the WCF service contract: three operations to list all currencies, look one up by ISO
 * code, and add a new one.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WCFCorencyWebApplication.Models;

namespace WCFCorencyWebApplication
{
    [ServiceContract]
    public interface ICurencyService
    {
        [OperationContract]
        List<Curency> GetCurencyList();

        [OperationContract]
        Curency GetCurency(String iso);

        [OperationContract]
        Curency CreateCurency(String iso, String name, double exchangeRate);


    }
}
