/*
 * Represents one row of the return-alert view as an Entity Framework entity: a loan with its book,
 * borrower, dates and the borrower's contact data. The notification service enumerates these rows.
 * The entity key is composite and is made of the ten non-nullable members, so the context treats
 * two rows as the same entity only when all ten match. Key setters skip the change reports when
 * the new value equals the current one, while the five nullable setters report every write. Every
 * setter brackets the field write with ReportPropertyChanging and ReportPropertyChanged, so change
 * tracking sees the old value and then the new one.
 */
namespace Notificacions
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BibliotecaModel", Name="View_Alertes_Devolucions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class View_Alertes_Devolucions : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new View_Alertes_Devolucions object.
        /// </summary>
        /// <param name="prestecId">Initial value of the PrestecId property.</param>
        /// <param name="llibreId">Initial value of the LlibreId property.</param>
        /// <param name="usuariId">Initial value of the UsuariId property.</param>
        /// <param name="dataPrestec">Initial value of the dataPrestec property.</param>
        /// <param name="dataEstimada">Initial value of the dataEstimada property.</param>
        /// <param name="aretornar">Initial value of the Aretornar property.</param>
        /// <param name="nom">Initial value of the Nom property.</param>
        /// <param name="cognom">Initial value of the Cognom property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="titol">Initial value of the Titol property.</param>
        public static View_Alertes_Devolucions CreateView_Alertes_Devolucions(global::System.Int32 prestecId, global::System.Int32 llibreId, global::System.Int32 usuariId, global::System.DateTime dataPrestec, global::System.DateTime dataEstimada, global::System.DateTime aretornar, global::System.String nom, global::System.String cognom, global::System.String email, global::System.String titol)
        {
            // Takes exactly the ten key members, which are also the non-nullable ones.
            // dataDevolucio, nota, EnPrestec, EstaEnPrestec and Cognom2 stay null on the new
            // object.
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
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PrestecId
        {
            get
            {
                return _PrestecId;
            }
            set
            {
                // PrestecId is the first member of the composite key. Writing the id it already
                // holds raises no change report.
                if (_PrestecId != value)
                {
                    ReportPropertyChanging("PrestecId");
                    // For Int32, SetValidValue hands the value back unchanged.
                    _PrestecId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrestecId");
                }
            }
        }
        private global::System.Int32 _PrestecId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LlibreId
        {
            get
            {
                return _LlibreId;
            }
            set
            {
                // LlibreId is a key member and is compared by value, so only a different id
                // triggers the two reports.
                if (_LlibreId != value)
                {
                    ReportPropertyChanging("LlibreId");
                    _LlibreId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LlibreId");
                }
            }
        }
        private global::System.Int32 _LlibreId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsuariId
        {
            get
            {
                return _UsuariId;
            }
            set
            {
                // A new object holds 0 here. Assigning 0 therefore passes the guard's equality
                // test and does nothing, while assigning 7 raises Changing, stores 7 and raises
                // Changed.
                if (_UsuariId != value)
                {
                    ReportPropertyChanging("UsuariId");
                    _UsuariId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UsuariId");
                }
            }
        }
        private global::System.Int32 _UsuariId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataPrestec
        {
            get
            {
                return _dataPrestec;
            }
            set
            {
                // DateTime inequality compares ticks only. Two values that differ only in Kind
                // count as equal, and no change is reported.
                if (_dataPrestec != value)
                {
                    ReportPropertyChanging("dataPrestec");
                    _dataPrestec = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dataPrestec");
                }
            }
        }
        private global::System.DateTime _dataPrestec;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataDevolucio
        {
            get
            {
                return _dataDevolucio;
            }
            set
            {
                // dataDevolucio is nullable and outside the key, so each assignment reports a
                // change even when the value is the same.
                ReportPropertyChanging("dataDevolucio");
                _dataDevolucio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataDevolucio");
            }
        }
        private Nullable<global::System.DateTime> _dataDevolucio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataEstimada
        {
            get
            {
                return _dataEstimada;
            }
            set
            {
                // The service prints this value with ToShortDateString as the return date, both in
                // the reminder body and in the log line. The format follows the current culture of
                // the service process.
                if (_dataEstimada != value)
                {
                    ReportPropertyChanging("dataEstimada");
                    _dataEstimada = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dataEstimada");
                }
            }
        }
        private global::System.DateTime _dataEstimada;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nota
        {
            get
            {
                return _nota;
            }
            set
            {
                ReportPropertyChanging("nota");
                // With true as the second argument, SetValidValue accepts a null note without
                // throwing.
                _nota = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nota");
            }
        }
        private global::System.String _nota;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EnPrestec
        {
            get
            {
                return _EnPrestec;
            }
            set
            {
                // EnPrestec is a nullable flag with three states, true, false or null, and is
                // written without an equality check.
                ReportPropertyChanging("EnPrestec");
                _EnPrestec = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnPrestec");
            }
        }
        private Nullable<global::System.Boolean> _EnPrestec;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EstaEnPrestec
        {
            get
            {
                return _EstaEnPrestec;
            }
            set
            {
                // EstaEnPrestec is another three-state nullable flag, written and reported on
                // every assignment like EnPrestec.
                ReportPropertyChanging("EstaEnPrestec");
                _EstaEnPrestec = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EstaEnPrestec");
            }
        }
        private Nullable<global::System.Boolean> _EstaEnPrestec;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Aretornar
        {
            get
            {
                return _Aretornar;
            }
            set
            {
                // Aretornar is a key DateTime, so the same tick-only comparison as dataPrestec
                // decides whether a change is reported.
                if (_Aretornar != value)
                {
                    ReportPropertyChanging("Aretornar");
                    _Aretornar = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Aretornar");
                }
            }
        }
        private global::System.DateTime _Aretornar;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                // String inequality is an ordinal value comparison, so only different text raises
                // the reports. The false argument makes SetValidValue reject null with
                // ConstraintException once the guard lets a write through. Null written over the
                // initial null never reaches that check.
                if (_Nom != value)
                {
                    ReportPropertyChanging("Nom");
                    _Nom = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nom");
                }
            }
        }
        private global::System.String _Nom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cognom
        {
            get
            {
                return _Cognom;
            }
            set
            {
                // Joined with Nom and Cognom2, separated by spaces, to form the full name used in
                // the mail subject, the mail body and the log line.
                if (_Cognom != value)
                {
                    ReportPropertyChanging("Cognom");
                    _Cognom = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Cognom");
                }
            }
        }
        private global::System.String _Cognom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                ReportPropertyChanging("Cognom2");
                // Nullable and outside the key. When null, the service's concatenation treats it
                // as empty text, so a borrower with Nom A and Cognom B appears as "A B " with a
                // trailing space.
                _Cognom2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
            }
        }
        private global::System.String _Cognom2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                // Becomes the To address of the reminder. Text that MailAddress cannot parse makes
                // that one send return false, and it is logged as an error.
                if (_Email != value)
                {
                    ReportPropertyChanging("Email");
                    _Email = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Email");
                }
            }
        }
        private global::System.String _Email;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Titol
        {
            get
            {
                return _Titol;
            }
            set
            {
                // Goes into the reminder body as the book and into the log and report line. The
                // subject does not include it.
                if (_Titol != value)
                {
                    ReportPropertyChanging("Titol");
                    _Titol = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Titol");
                }
            }
        }
        private global::System.String _Titol;

        #endregion

    
}
}
