/*
 * Lets a request supply its own JSON body text instead of default serialization.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    public interface IJsonRequest
    {
        String ToJson();
    }
}
