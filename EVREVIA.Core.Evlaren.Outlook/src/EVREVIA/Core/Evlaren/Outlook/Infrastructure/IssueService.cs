/*
 * Creates an issue in the control panel from a selected mail. When the registry SAVE_EMAIL flag is
 * "1", the mail is saved to disk, base64-encoded, and uploaded as a temporary document. Its id is
 * attached to the issue before the issue is posted. Priority is forced to "2". Both public methods
 * treat a service return of 0 as success.
 */
using EVREVIA.Core.Evlaren.Outlook.helpers;
using EVREVIA.Core.Evlaren.Outlook.settings;
using EVREVIA.Core.Evlaren.Outlook.utils;
using Microsoft.Office.Interop.Outlook;
using EVREVIA.Core.Evlaren.TCSync;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EVREVIA.Core.Evlaren.Outlook.Infrastructure;
using System.IO;

namespace EVREVIA.Core.Evlaren.Outlook.Infrastructure
{
    public class IssueService
    {

        public Task<bool> NewIssue(MailItem selectedItem, IssueRequest newIssue)
        {
            InboxService mailService = new Infrastructure.InboxService();
            try
            {
                mailService.GetMailData(selectedItem);
                if (RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.SAVE_EMAIL, RegistryConst.DEFAULT_SAVE_EMAIL) == "1")
                {
                    // Reading Result blocks until the worker task has saved the file. An empty
                    // path skips the attachment.
                    Task<string> fileName = mailService.GetFileName(selectedItem);
                    if (fileName.Result != "")
                    {
                        string file64 = convert64(fileName.Result);
                        DocFileRequest docFile = new DocFileRequest();
                        docFile.txContenidoBase64 = file64;
                        // The name prefix is the community id, "_" and the short description, cut
                        // to 10 characters. For example, 12 and "Water leak" give "12_Water leak",
                        // which becomes "12_Water l". Shorter prefixes are kept whole.
                        string NombreCorto = newIssue.idComunidad + "_" + newIssue.txDescripcionCorta;
                        string textPart = NombreCorto.Substring(0, (NombreCorto.Length > 10 ? 10 : NombreCorto.Length));

                        // The culture-dependent short date plus a random number from 0 to 99999
                        // keeps repeated uploads from sharing a name.
                        string fecha = DateTime.Now.ToShortDateString() + "_" + new Random().Next(100000).ToString();
                        docFile.txNombre = "emailAdjunto_" + textPart + "_" + fecha + ".msg";
                        docFile.idTipoDocumento = (int)Constantes.TIPO_DE_DOCUMENTO.INCIDENCIA;
                        docFile.txTipoContenido = "";
                      

                        int idDocTemporal =  EVREVIA.Core.Evlaren.TCSync.ControlPanel.IssueService.PostFile(docFile);
                        List<int> documents = new List<int>();
                        documents.Add(idDocTemporal);
                        // Replaces any docsTemporal already on the request with a one-element
                        // list.
                        newIssue.docsTemporal = documents;
                    }
                }
                newIssue.idPrioridad = "2";
                // The post runs on a worker task. The upload above has already happened
                // synchronously.
                return Task.Factory.StartNew(() =>
                {
                    if (EVREVIA.Core.Evlaren.TCSync.ControlPanel.IssueService.PostNewIssue(newIssue) == 0)
                    {
                        return true;
                    }
                    return false;
                });
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public Task<bool> SendIssueToGestion(SendIssueGestionRequest sendIssue)
        {
            return Task.Factory.StartNew(() =>
            {
                if (EVREVIA.Core.Evlaren.TCSync.ControlPanel.IssueService.PostIssueToGestion(sendIssue) == 0)
                {
                    return true;
                }
                return false;
            });
        }
        /// <summary>
        /// Reads the whole file into memory before encoding.
        /// </summary>
        private string convert64(string filename)
        {
            return Convert.ToBase64String(File.ReadAllBytes(filename));
        }



    }
}
