/*
 * Runs as a Windows service that, once a day, emails each borrower listed in the return-alert view
 * and then mails a summary to the configured notification address. OnStart creates a repeating
 * timer. Its Elapsed handler opens a fresh context, loads configuration row 1 and sends one HTML
 * message per view row through EnviarNotificacio. Each outcome is written to the Biblioteca event
 * log and kept as a line that EnviarNotificacioAdmin joins into the report. Both send methods
 * return false instead of throwing, so one failed address does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.ServiceProcess;
using System.Timers;

namespace Notificacions
{
    public partial class ServeiPostalNotificacions : ServiceBase
    {
        /// <summary>
        /// Created in OnStart and cleared in OnStop. Its Elapsed handler runs on a thread-pool
        /// thread.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void OnStart(string[] args)
        {
            eventLog1.WriteEntry("Servei de notificacions encés", EventLogEntryType.Information);
            
            // The interval is in milliseconds: 1000*60*60*24 = 86,400,000, which is one day. The
            // first tick comes a full day after OnStart, not at start-up.
            timer = new System.Timers.Timer(1000*60*60*24); // every 24 hours
            // AutoReset true makes the timer fire again after every interval instead of once.
            timer.AutoReset = true; 
            timer.Elapsed +=new ElapsedEventHandler(timer_Elapsed);
            timer.Start(); // start the timer
        }

        protected override void OnStop()
        {
            eventLog1.WriteEntry("Servei de notificacions parat", EventLogEntryType.Information);
            // Stopping before dropping the reference halts further ticks; a tick already running
            // is not interrupted.
            timer.Stop();
            timer = null;
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            eventLog1.WriteEntry("Tick");
            // A new context per tick keeps tracked entities from carrying over between days.
            NotificacionsEntity contexte = new NotificacionsEntity();
            // The query is deferred and runs only when the foreach enumerates it.
            var prestecs = (from ll in contexte.View_Alertes_Devolucions
                            select ll);
            bool resposta = false;
            List<string> resultats = new List<string>();
            // Single needs exactly one row with id 1. Zero or several rows throw
            // InvalidOperationException, and no mail is sent that tick.
            Configuracio config = contexte.Configuracios.Single(c => c.ConfiguracioId==1);
            string resultatEnviament = string.Empty;
            foreach (var item in prestecs)
            {
                // The line is built first so that it can later be prefixed with the outcome. A
                // null Cognom2 concatenates as empty text.
                resultatEnviament = "Enviada notificació per: " + item.Nom + " " + item.Cognom + " " + item.Cognom2 + " --> " + item.Titol + " " + item.dataEstimada.ToShortDateString();
                resposta = EnviarNotificacio(item.Titol, item.Nom + " " + item.Cognom + " " + item.Cognom2, item.dataEstimada.ToShortDateString(), item.Email, config.Emailnotificacions, config.ServidorSMTP, config.UsuariSMTP, config.PasswordSMTP, (int)config.PortSMTP);
                // The outcome picks both the prefix and the event log level, Information or Error.
                if (resposta==true)
                {
                    resultatEnviament = "Enviament correcte: " + resultatEnviament;
                    eventLog1.WriteEntry(resultatEnviament, EventLogEntryType.Information);
                }
                else
                {
                    resultatEnviament = "Error d'enviament: " + resultatEnviament;
                    eventLog1.WriteEntry(resultatEnviament, EventLogEntryType.Error);
                }
                // Every row adds one line, whether its send succeeded or failed, so the report has
                // one line per view row.
                resultats.Add(resultatEnviament);
            }
            // Informe d'enviaments al administrador.
            resposta = EnviarNotificacioAdmin(resultats, config.Emailnotificacions, config.ServidorSMTP, config.UsuariSMTP, config.PasswordSMTP, (int)config.PortSMTP);
            if (resposta==true)
            {
                eventLog1.WriteEntry("Informe de notificacions de prestecs correcte", EventLogEntryType.Information);
            }
            else
            {
                eventLog1.WriteEntry("Error a l'enviar el informe de notificacions de prestecs", EventLogEntryType.Error);
            }
            contexte.Dispose();
        }

        /// <summary>
        /// Registers the BibliotecaNotificacions source in the Biblioteca log on the first run.
        /// Later runs find it present and skip the creation.
        /// </summary>
        public ServeiPostalNotificacions()
        {
            InitializeComponent();

            this.ServiceName = "NotificacionsBiblioteca";
            InitializeComponent();
            if (!EventLog.SourceExists("BibliotecaNotificacions"))
            {
                EventLog.CreateEventSource(
                    "BibliotecaNotificacions", "Biblioteca");
            }
            // Binding the component to this source and log sends every WriteEntry in this class to
            // the Biblioteca log.
            eventLog1.Source = "BibliotecaNotificacions";
            eventLog1.Log = "Biblioteca";
        }
    
        /// <summary>
        /// Sends one reminder and returns true on success. Any exception from address parsing,
        /// connecting, authenticating or sending is caught and becomes false.
        /// </summary>
        private bool EnviarNotificacio(string llibre, string nomComplet, string dataRetorn, string desti, string origen, string smtpServer, string smtpUser, string smtpPassword, int smtpPort)
        {
            MailMessage missatge = new MailMessage();
            try
            {
                missatge.To.Add(new MailAddress(desti));
                missatge.From = new MailAddress(origen);
                missatge.Subject = "Alerta de préstecs per " + nomComplet;

                // The body is HTML, so every inserted value is HTML-encoded. The subject is plain
                // text and takes the name as it is.
                missatge.Body = "Nom: " + WebUtility.HtmlEncode(nomComplet) + "<br/>Email: " + WebUtility.HtmlEncode(desti) + "<br/> Llibre: " + WebUtility.HtmlEncode(llibre) +  " <br/> Data de devolució: " + WebUtility.HtmlEncode(dataRetorn);
                missatge.IsBodyHtml = true;
                missatge.Priority = MailPriority.Normal;

                // Connexio al servidor SMTP.
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = smtpServer;
                smtpClient.Port = smtpPort;
                // SSL is requested and default credentials are turned off, so the configured user
                // and password are the ones presented to the server.
                smtpClient.EnableSsl = true;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new System.Net.NetworkCredential(smtpUser, smtpPassword);

                smtpClient.Send(missatge);
                missatge.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    
        private bool EnviarNotificacioAdmin(List<string> resultats, string origen, string smtpServer, string smtpUser, string smtpPassword, int smtpPort)
        {
            MailMessage missatge = new MailMessage();
            try
            {
                // The report is addressed to the same mailbox it is sent from.
                missatge.To.Add(new MailAddress(origen)); // s'envia a l'administrador de la biblioteca o a qui toqui!
                missatge.From = new MailAddress(origen);
                missatge.Subject = "Informe d'enviament d'alertes de préstec " + DateTime.Now.ToString();
                string missatgeContingut = string.Empty;
                foreach (string resultat in resultats)
                {
                    // Each result becomes one encoded line ended by <br/>. With no results the
                    // body is empty, but the report is still sent.
                    missatgeContingut += WebUtility.HtmlEncode(resultat) + "<br/>";
                }

                missatge.Body = missatgeContingut;
                missatge.IsBodyHtml = true;
                missatge.Priority = MailPriority.Normal;

                // Connexio al servidor SMTP.
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = smtpServer;
                smtpClient.Port = smtpPort;
                smtpClient.EnableSsl = true;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new System.Net.NetworkCredential(smtpUser, smtpPassword);

                smtpClient.Send(missatge);
                missatge.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        } 

    }
}
