using System;
using System.Data.Objects;

namespace Notificacions
{
    #region Contextos
    
    /// <summary>
    /// Contexto de objetos del modelo de la biblioteca.
    /// </summary>
    public class NotificacionsEntity : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Inicializa un nuevo objeto NotificacionsEntity mediante el contenedor de entidad y los valores de cadena especificados.
        /// </summary>
        public NotificacionsEntity()
            : base("name=NotificacionsEntity", "NotificacionsEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Inicializa un nuevo objeto NotificacionsEntity mediante el contenedor de entidad y la cadena de conexión especificados.
        /// </summary>
        public NotificacionsEntity(string connectionString)
            : base(connectionString, "NotificacionsEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Inicializa un nuevo objeto NotificacionsEntity mediante la conexión especificada.
        /// </summary>
        public NotificacionsEntity(global::System.Data.EntityClient.EntityConnection connection)
            : base(connection, "NotificacionsEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #region Propiedades de conjunto
    
        private global::System.Data.Objects.ObjectSet<View_Alertes_Devolucions> _View_Alertes_Devolucions;
        /// <summary>
        /// Conjunto de objetos de contexto inicial para el conjunto de entidades View_Alertes_Devolucions
        /// </summary>
        public global::System.Data.Objects.ObjectSet<View_Alertes_Devolucions> View_Alertes_Devolucions
        {
            get
            {
                if ((_View_Alertes_Devolucions == null))
                {
                    _View_Alertes_Devolucions = base.CreateObjectSet<View_Alertes_Devolucions>("View_Alertes_Devolucions");
                }
                return _View_Alertes_Devolucions;
            }
        }

        private ObjectSet<Configuracio> _Configuracios;
        /// <summary>
        /// Conjunto de objetos de contexto inicial para el conjunto de entidades Configuracio
        /// </summary>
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
        #endregion
        #region Métodos AddTo
    
        /// <summary>
        /// Método para añadir un nuevo objeto al conjunto de entidades View_Alertes_Devolucions.
        /// </summary>
        public void AddToView_Alertes_Devolucions(View_Alertes_Devolucions view_Alertes_Devolucions)
        {
            base.AddObject("View_Alertes_Devolucions", view_Alertes_Devolucions);
        }

        /// <summary>
        /// Método para añadir un nuevo objeto al conjunto de entidades Configuracios.
        /// </summary>
        public void AddToConfiguracios(Configuracio configuracio)
        {
            base.AddObject("Configuracios", configuracio);
        }
        #endregion
    }
    #endregion
    #region Entidades

    /// <summary>
    /// No hay documentación disponible de metadatos.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BibliotecaModel", Name="Configuracio")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Configuracio : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador de entidades
    
        /// <summary>
        /// Cree un nuevo objeto Configuracio.
        /// </summary>
        /// <param name="configuracioId">Valor inicial de la propiedad ConfiguracioId.</param>
        public static Configuracio CreateConfiguracio(global::System.Int32 configuracioId)
        {
            Configuracio configuracio = new Configuracio();
            configuracio.ConfiguracioId = configuracioId;
            return configuracio;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ConfiguracioId
        {
            get
            {
                return _ConfiguracioId;
            }
            set
            {
                if (_ConfiguracioId != value)
                {
                    ReportPropertyChanging("ConfiguracioId");
                    _ConfiguracioId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ConfiguracioId");
                }
            }
        }
        private global::System.Int32 _ConfiguracioId;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiesPrestec
        {
            get
            {
                return _DiesPrestec;
            }
            set
            {
                ReportPropertyChanging("DiesPrestec");
                _DiesPrestec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiesPrestec");
            }
        }
        private Nullable<global::System.Int32> _DiesPrestec;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomBiblioteca
        {
            get
            {
                return _NomBiblioteca;
            }
            set
            {
                ReportPropertyChanging("NomBiblioteca");
                _NomBiblioteca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomBiblioteca");
            }
        }
        private global::System.String _NomBiblioteca;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmailContacte
        {
            get
            {
                return _EmailContacte;
            }
            set
            {
                ReportPropertyChanging("EmailContacte");
                _EmailContacte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailContacte");
            }
        }
        private global::System.String _EmailContacte;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Emailnotificacions
        {
            get
            {
                return _Emailnotificacions;
            }
            set
            {
                ReportPropertyChanging("Emailnotificacions");
                _Emailnotificacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Emailnotificacions");
            }
        }
        private global::System.String _Emailnotificacions;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServidorSMTP
        {
            get
            {
                return _ServidorSMTP;
            }
            set
            {
                ReportPropertyChanging("ServidorSMTP");
                _ServidorSMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServidorSMTP");
            }
        }
        private global::System.String _ServidorSMTP;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PasswordSMTP
        {
            get
            {
                return _PasswordSMTP;
            }
            set
            {
                ReportPropertyChanging("PasswordSMTP");
                _PasswordSMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordSMTP");
            }
        }
        private global::System.String _PasswordSMTP;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> NotificacionsActives
        {
            get
            {
                return _NotificacionsActives;
            }
            set
            {
                ReportPropertyChanging("NotificacionsActives");
                _NotificacionsActives = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificacionsActives");
            }
        }
        private Nullable<global::System.Boolean> _NotificacionsActives;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UsuariSMTP
        {
            get
            {
                return _UsuariSMTP;
            }
            set
            {
                ReportPropertyChanging("UsuariSMTP");
                _UsuariSMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsuariSMTP");
            }
        }
        private global::System.String _UsuariSMTP;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PortSMTP
        {
            get
            {
                return _PortSMTP;
            }
            set
            {
                ReportPropertyChanging("PortSMTP");
                _PortSMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortSMTP");
            }
        }
        private Nullable<global::System.Int32> _PortSMTP;

        #endregion
    
    }

    /// <summary>
    /// No hay documentación disponible de metadatos.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BibliotecaModel", Name="View_Alertes_Devolucions")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class View_Alertes_Devolucions : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador de entidades
    
        /// <summary>
        /// Cree un nuevo objeto View_Alertes_Devolucions.
        /// </summary>
        /// <param name="prestecId">Valor inicial de la propiedad PrestecId.</param>
        /// <param name="llibreId">Valor inicial de la propiedad LlibreId.</param>
        /// <param name="usuariId">Valor inicial de la propiedad UsuariId.</param>
        /// <param name="dataPrestec">Valor inicial de la propiedad dataPrestec.</param>
        /// <param name="dataEstimada">Valor inicial de la propiedad dataEstimada.</param>
        /// <param name="aretornar">Valor inicial de la propiedad Aretornar.</param>
        /// <param name="nom">Valor inicial de la propiedad Nom.</param>
        /// <param name="cognom">Valor inicial de la propiedad Cognom.</param>
        /// <param name="email">Valor inicial de la propiedad Email.</param>
        /// <param name="titol">Valor inicial de la propiedad Titol.</param>
        public static View_Alertes_Devolucions CreateView_Alertes_Devolucions(global::System.Int32 prestecId, global::System.Int32 llibreId, global::System.Int32 usuariId, global::System.DateTime dataPrestec, global::System.DateTime dataEstimada, global::System.DateTime aretornar, global::System.String nom, global::System.String cognom, global::System.String email, global::System.String titol)
        {
            View_Alertes_Devolucions view_Alertes_Devolucions = new View_Alertes_Devolucions();
            view_Alertes_Devolucions.PrestecId = prestecId;
            view_Alertes_Devolucions.LlibreId = llibreId;
            view_Alertes_Devolucions.UsuariId = usuariId;
            view_Alertes_Devolucions.dataPrestec = dataPrestec;
            view_Alertes_Devolucions.dataEstimada = dataEstimada;
            view_Alertes_Devolucions.Aretornar = aretornar;
            view_Alertes_Devolucions.Nom = nom;
            view_Alertes_Devolucions.Cognom = cognom;
            view_Alertes_Devolucions.Email = email;
            view_Alertes_Devolucions.Titol = titol;
            return view_Alertes_Devolucions;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PrestecId
        {
            get
            {
                return _PrestecId;
            }
            set
            {
                if (_PrestecId != value)
                {
                    ReportPropertyChanging("PrestecId");
                    _PrestecId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrestecId");
                }
            }
        }
        private global::System.Int32 _PrestecId;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LlibreId
        {
            get
            {
                return _LlibreId;
            }
            set
            {
                if (_LlibreId != value)
                {
                    ReportPropertyChanging("LlibreId");
                    _LlibreId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LlibreId");
                }
            }
        }
        private global::System.Int32 _LlibreId;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UsuariId
        {
            get
            {
                return _UsuariId;
            }
            set
            {
                if (_UsuariId != value)
                {
                    ReportPropertyChanging("UsuariId");
                    _UsuariId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UsuariId");
                }
            }
        }
        private global::System.Int32 _UsuariId;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataPrestec
        {
            get
            {
                return _dataPrestec;
            }
            set
            {
                if (_dataPrestec != value)
                {
                    ReportPropertyChanging("dataPrestec");
                    _dataPrestec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dataPrestec");
                }
            }
        }
        private global::System.DateTime _dataPrestec;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataDevolucio
        {
            get
            {
                return _dataDevolucio;
            }
            set
            {
                ReportPropertyChanging("dataDevolucio");
                _dataDevolucio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataDevolucio");
            }
        }
        private Nullable<global::System.DateTime> _dataDevolucio;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataEstimada
        {
            get
            {
                return _dataEstimada;
            }
            set
            {
                if (_dataEstimada != value)
                {
                    ReportPropertyChanging("dataEstimada");
                    _dataEstimada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dataEstimada");
                }
            }
        }
        private global::System.DateTime _dataEstimada;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nota
        {
            get
            {
                return _nota;
            }
            set
            {
                ReportPropertyChanging("nota");
                _nota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nota");
            }
        }
        private global::System.String _nota;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> EnPrestec
        {
            get
            {
                return _EnPrestec;
            }
            set
            {
                ReportPropertyChanging("EnPrestec");
                _EnPrestec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnPrestec");
            }
        }
        private Nullable<global::System.Boolean> _EnPrestec;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> EstaEnPrestec
        {
            get
            {
                return _EstaEnPrestec;
            }
            set
            {
                ReportPropertyChanging("EstaEnPrestec");
                _EstaEnPrestec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EstaEnPrestec");
            }
        }
        private Nullable<global::System.Boolean> _EstaEnPrestec;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Aretornar
        {
            get
            {
                return _Aretornar;
            }
            set
            {
                if (_Aretornar != value)
                {
                    ReportPropertyChanging("Aretornar");
                    _Aretornar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Aretornar");
                }
            }
        }
        private global::System.DateTime _Aretornar;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                if (_Nom != value)
                {
                    ReportPropertyChanging("Nom");
                    _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nom");
                }
            }
        }
        private global::System.String _Nom;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom
        {
            get
            {
                return _Cognom;
            }
            set
            {
                if (_Cognom != value)
                {
                    ReportPropertyChanging("Cognom");
                    _Cognom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Cognom");
                }
            }
        }
        private global::System.String _Cognom;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
            }
        }
        private global::System.String _Cognom2;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email != value)
                {
                    ReportPropertyChanging("Email");
                    _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Email");
                }
            }
        }
        private global::System.String _Email;
    
        /// <summary>
        /// No hay documentación disponible de metadatos.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Titol
        {
            get
            {
                return _Titol;
            }
            set
            {
                if (_Titol != value)
                {
                    ReportPropertyChanging("Titol");
                    _Titol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Titol");
                }
            }
        }
        private global::System.String _Titol;

        #endregion
    
    }

    #endregion
    
}
