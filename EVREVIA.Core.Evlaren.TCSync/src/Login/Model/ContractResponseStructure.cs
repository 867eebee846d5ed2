/*
 * Contract payload; ContractService uses the list only when isActive is true.
 */
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class ContractResponseStructure
    {
        public Boolean isActive { get; set; }
        public List<ContractStructure> dataContract { get; set; }
    }
}
