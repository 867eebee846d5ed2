using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Login.Model;
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Login
{
    public class ContractService
    {
        /// <summary>
        /// Returns an empty list when the contract is inactive, so callers never get a null list in
        /// that case.
        /// </summary>
        public static List<ContractStructure> getPerfil()
        {
            String url = String.Format(TuComunidadService.getContractActive, Constantes.CONTRATO);
            var resultJson = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, url, null, Constantes.METHOD_GET, 50000);
            ContractResponse response = ContractResponse.FromJson(resultJson);

            // A response with no data object, such as an error reply, also gives the empty list.
            return response.Data != null && response.Data.isActive ? response.Data.dataContract : new List<ContractStructure>();
        }
    }
}
