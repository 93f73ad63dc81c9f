/*
 * Exposes the database as an ObjectContext with two queryable sets: the return-alert view rows and
 * the configuration rows. Each set is created on first access and cached for the life of the
 * context. The notification service creates one context per tick, queries it and then disposes it.
 */
namespace Notificacions
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    public partial class NotificacionsEntity : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named NotificacionsEntity from the application
        /// configuration. The second argument names the entity container that the set names below
        /// are resolved in.
        /// </summary>
        public NotificacionsEntity()
            : base("name=NotificacionsEntity", "NotificacionsEntity")
        {
            // Every constructor enables lazy loading in the same way.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public NotificacionsEntity(string connectionString)
            : base(connectionString, "NotificacionsEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public NotificacionsEntity(EntityConnection connection)
            : base(connection, "NotificacionsEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<View_Alertes_Devolucions> View_Alertes_Devolucions
        {
            get
            {
                // The set is created on the first read only, and later reads return the same
                // instance.
                if ((_View_Alertes_Devolucions == null))
                {
                    _View_Alertes_Devolucions = base.CreateObjectSet<View_Alertes_Devolucions>("View_Alertes_Devolucions");
                }
                return _View_Alertes_Devolucions;
            }
        }
        private ObjectSet<View_Alertes_Devolucions> _View_Alertes_Devolucions;

        public ObjectSet<Configuracio> Configuracios
        {
            get
            {
                if ((_Configuracios == null))
                {
                    _Configuracios = base.CreateObjectSet<Configuracio>("Configuracios");
                }
                return _Configuracios;
            }
        }
        private ObjectSet<Configuracio> _Configuracios;
    
        /// <summary>
        /// Queues the object for insertion into the named set; nothing reaches the database until
        /// SaveChanges is called.
        /// </summary>
        public void AddToView_Alertes_Devolucions(View_Alertes_Devolucions view_Alertes_Devolucions)
        {
            base.AddObject("View_Alertes_Devolucions", view_Alertes_Devolucions);
        }

        public void AddToConfiguracios(Configuracio configuracio)
        {
            base.AddObject("Configuracios", configuracio);
        }

    }
}
