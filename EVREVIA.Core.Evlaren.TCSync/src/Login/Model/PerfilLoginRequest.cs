/*
 * Body listing, as strings, the profile IDs to query; ToJson serializes it through ClJson.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class PerfilLoginRequest
    {
        public List<String> lstProfiles { get; set; }

        public string ToJson()
        {
            return ClJson.Serialize(this);
        }
    }
}
