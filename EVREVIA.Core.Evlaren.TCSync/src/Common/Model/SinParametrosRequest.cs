/*
 * A request with no body: ToJson returns empty text, so nothing is written.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Common.Model
{
    public class SinParametrosRequest : IJsonRequest
    {
        public String ToJson()
        {
            return "";
        }
    }
}
