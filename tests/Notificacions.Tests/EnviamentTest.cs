/*
 * Runs one tick of the notification service end to end and checks what it leaves in two places:
 * the mail files in a directory and the service's event log. Before each test the constructor
 * wipes and reseeds the loan tables and empties that directory, so every test starts from the same
 * four loans. Dispose puts the SMTP port back afterwards. Each test builds the service with
 * Servei.Nou, calls its private tick method, then reads both results back.
 */
using System;
using System.Configuration;
using System.Data.EntityClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MimeKit;
using MySqlConnector;
using Xunit;

namespace Notificacions.Tests
{
    // The daily tick against MariaDB and the SMTP server that notificacions.sh starts, which asks for STARTTLS and a login.
    public class EnviamentTest : IDisposable
    {
        /// <summary>
        /// Path.Combine throws if NOTIFICACIONS_CORREU is unset, so a missing variable fails every
        /// test when this class is constructed.
        /// </summary>
        private readonly string correu = Path.Combine(Environment.GetEnvironmentVariable("NOTIFICACIONS_CORREU"), "new");

        public EnviamentTest()
        {
            // Prestec goes first because its rows refer to Llibre and Usuari by id.
            Executa("DELETE FROM Prestec; DELETE FROM Llibre; DELETE FROM Usuari;");
            // The ampersand and angle brackets check that the title is HTML-escaped in the mail
            // body.
            Prestec("Anna", "Puig", "Soler", "anna@localhost", "Tirant lo Blanc & <Curial>", DateTime.Today.AddDays(1), null);
            Prestec("Pere", "Vila", null, "pere@localhost", "Canigó", DateTime.Today.AddDays(-3), null);
            // Joan already has a return date and Marta's loan is due in two days; the tests expect
            // neither of them to get a mail.
            Prestec("Joan", "Mas", null, "joan@localhost", "Retornat", DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-4));
            Prestec("Marta", "Roca", null, "marta@localhost", "Encara no", DateTime.Today.AddDays(2), null);
            // Emptying the directory makes the message counts below see only this test's mail.
            foreach (string fitxer in Directory.GetFiles(correu))
            {
                File.Delete(fitxer);
            }
        }

        public void Dispose()
        {
            // Only the SMTP-less test changes the port, and the constructor never resets it, so it
            // is put back here after each test.
            Executa("UPDATE Configuracio SET PortSMTP = 2525 WHERE ConfiguracioId = 1");
        }

        [Fact]
        public void Tick_avisaCadaPrestecLlistatIInformaLAdministrador()
        {
            var servei = Servei.Nou();
            // The sender and event arguments are both null, so the tick is run once,
            // synchronously, without starting any timer.
            Servei.Crida(servei, "timer_Elapsed", null, null);

            var missatges = Directory.GetFiles(correu).Select(f => MimeMessage.Load(f)).ToList();
            // Three means the two listed loans (Anna's and Pere's) plus the report sent to the
            // service's own address.
            Assert.Equal(3, missatges.Count);
            var anna = missatges.Single(m => m.To.ToString() == "anna@localhost");
            Assert.Equal("Alerta de préstecs per Anna Puig Soler", anna.Subject);
            Assert.Equal("notificacions@localhost", anna.From.ToString());
            Assert.Contains("Llibre: Tirant lo Blanc &amp; &lt;Curial&gt;", anna.HtmlBody);
            Assert.Contains("Data de devolució: " + DateTime.Today.AddDays(1).ToShortDateString(), anna.HtmlBody);
            Assert.StartsWith("Alerta de préstecs per Pere Vila", missatges.Single(m => m.To.ToString() == "pere@localhost").Subject);

            var informe = missatges.Single(m => m.To.ToString() == "notificacions@localhost");
            Assert.StartsWith("Informe d'enviament d'alertes de préstec ", informe.Subject);
            // The report writes ó as a numeric entity, while Anna's own mail keeps it as a plain
            // character.
            Assert.Contains("Enviament correcte: Enviada notificaci&#243; per: Anna Puig Soler --&gt; Tirant lo Blanc &amp; &lt;Curial&gt; ", informe.HtmlBody);
            // The double space comes from Pere's empty second surname.
            Assert.Contains("Enviament correcte: Enviada notificaci&#243; per: Pere Vila  --&gt; Canig&#243; ", informe.HtmlBody);

            var entrades = Servei.Registre();
            Assert.Equal("Tick", entrades[0].Message);
            Assert.Equal(2, entrades.Count(e => e.Message.StartsWith("Enviament correcte: ") && e.EntryType == EventLogEntryType.Information));
            Assert.Equal("Informe de notificacions de prestecs correcte", entrades.Last().Message);
        }

        [Fact]
        public void Tick_ambUnaAdrecaErronia_laRegistraIAvisaLaResta()
        {
            // The address has no @ sign; this loan is due today.
            Prestec("Xavi", "Soler", null, "sense arroba", "Mirall trencat", DateTime.Today, null);

            var servei = Servei.Nou();
            Servei.Crida(servei, "timer_Elapsed", null, null);

            var missatges = Directory.GetFiles(correu).Select(f => MimeMessage.Load(f)).ToList();
            // Sorted so the check does not depend on file order; Xavi is missing and the others
            // still get their mail.
            Assert.Equal(new[] { "anna@localhost", "notificacions@localhost", "pere@localhost" }, missatges.Select(m => m.To.ToString()).OrderBy(a => a));
            var informe = missatges.Single(m => m.To.ToString() == "notificacions@localhost");
            Assert.Contains("Error d&#39;enviament: Enviada notificaci&#243; per: Xavi Soler  --&gt; Mirall trencat ", informe.HtmlBody);
            var error = Servei.Registre().Single(e => e.EntryType == EventLogEntryType.Error);
            Assert.StartsWith("Error d'enviament: Enviada notificació per: Xavi Soler ", error.Message);
        }

        [Fact]
        public void Tick_senseServidorSMTP_registraElsErrors()
        {
            // Binding to port 0 takes a free port, and stopping the listener leaves nothing on it,
            // so the service's SMTP connection is refused.
            var tancat = new TcpListener(IPAddress.Loopback, 0);
            tancat.Start();
            int port = ((IPEndPoint)tancat.LocalEndpoint).Port;
            tancat.Stop();
            Executa("UPDATE Configuracio SET PortSMTP = @port WHERE ConfiguracioId = 1", new MySqlParameter("@port", port));

            var servei = Servei.Nou();
            Servei.Crida(servei, "timer_Elapsed", null, null);

            Assert.Empty(Directory.GetFiles(correu));
            var entrades = Servei.Registre();
            var errors = entrades.Where(e => e.Message.StartsWith("Error d'enviament: Enviada notificació per: ")).ToList();
            // One error each for Anna's and Pere's loans.
            Assert.Equal(2, errors.Count);
            Assert.All(errors, e => Assert.Equal(EventLogEntryType.Error, e.EntryType));
            Assert.Equal("Error a l'enviar el informe de notificacions de prestecs", entrades.Last().Message);
            Assert.Equal(EventLogEntryType.Error, entrades.Last().EntryType);
        }

        private static void Prestec(string nom, string cognom, string cognom2, string email, string titol, DateTime dataEstimada, DateTime? dataDevolucio)
        {
            // Each call adds a user, a book and a loan in one batch. MAX picks the user and book
            // just inserted, on the assumption that ids only grow. The loan starts 15 days before
            // its due date, so a loan due tomorrow was lent 14 days ago.
            Executa("INSERT INTO Usuari (Nom, Cognom, Cognom2, Email) VALUES (@nom, @cognom, @cognom2, @email);" +
                    "INSERT INTO Llibre (Titol, EstaEnPrestec) VALUES (@titol, 1);" +
                    "INSERT INTO Prestec (LlibreId, UsuariId, dataPrestec, dataDevolucio, dataEstimada, EnPrestec)" +
                    " SELECT MAX(l.LlibreId), MAX(u.UsuariId), @dataPrestec, @dataDevolucio, @dataEstimada, 1 FROM Llibre l, Usuari u;",
                new MySqlParameter("@nom", nom), new MySqlParameter("@cognom", cognom), new MySqlParameter("@cognom2", cognom2),
                new MySqlParameter("@email", email), new MySqlParameter("@titol", titol), new MySqlParameter("@dataPrestec", dataEstimada.AddDays(-15)),
                new MySqlParameter("@dataDevolucio", dataDevolucio), new MySqlParameter("@dataEstimada", dataEstimada));
        }

        private static void Executa(string sql, params MySqlParameter[] parametres)
        {
            // Takes the plain MariaDB connection string out of the Entity Framework one, so the
            // test writes to the same database the service reads. Each call opens its own
            // connection.
            string connexio = new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["NotificacionsEntity"].ConnectionString).ProviderConnectionString;
            using (var connection = new MySqlConnection(connexio))
            using (var command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parametres);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
