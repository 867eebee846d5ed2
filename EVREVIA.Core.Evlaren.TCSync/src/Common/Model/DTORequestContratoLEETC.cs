/*
 * Carries one document for a ticket: its name, its content type and its Base64-encoded content.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Common.Model
{
    public class DTORequestContratoLEETC
    {
        public String uidTicket { get; set; }

        public String txContentType { get; set; }

        public String txNombreDocumento { get; set; }

        public String mdDocumentoBase64 { get; set; }
    }
}
