/*
 * JSON body of the token check that LoginService sends with PUT.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class CheckTokenRequest
    {
        public String token { get; set; }
    }
}
