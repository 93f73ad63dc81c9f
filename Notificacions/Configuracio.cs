/*
 * Holds one row of library-wide settings as an Entity Framework entity that an ObjectContext can
 * track, serialize and save. Each property keeps its value in a private field. Every write is
 * wrapped between ReportPropertyChanging and ReportPropertyChanged, so the state manager and any
 * change listeners see the old value and then the new one. ConfiguracioId is the only key and the
 * only non-nullable member, and every other property may hold null. The notification service reads
 * the row whose ConfiguracioId is 1 and takes its sender address and its SMTP host, user, password
 * and port from it.
 */
namespace Notificacions
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BibliotecaModel", Name="Configuracio")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Configuracio : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Configuracio object.
        /// </summary>
        /// <param name="configuracioId">Initial value of the ConfiguracioId property.</param>
        public static Configuracio CreateConfiguracio(global::System.Int32 configuracioId)
        {
            // Only the key is asked for because it is the single non-nullable member. All other
            // properties stay null, so a row built only through this factory carries no SMTP
            // settings and no port.
            Configuracio configuracio = new Configuracio();
            configuracio.ConfiguracioId = configuracioId;
            return configuracio;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ConfiguracioId
        {
            get
            {
                return _ConfiguracioId;
            }
            set
            {
                // The guard skips both reports when the same key is written again. For example,
                // CreateConfiguracio(0) raises no change because the field already defaults to 0.
                if (_ConfiguracioId != value)
                {
                    // The change must be reported before the field is overwritten so that the old
                    // value can still be captured. The matching Changed report follows the
                    // assignment.
                    ReportPropertyChanging("ConfiguracioId");
                    // For Int32, SetValidValue hands the value back as is.
                    _ConfiguracioId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ConfiguracioId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it reads 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _ConfiguracioId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DiesPrestec
        {
            get
            {
                return _DiesPrestec;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, as with every nullable
                // setter in this class. Assigning the current value still raises both reports.
                ReportPropertyChanging("DiesPrestec");
                _DiesPrestec = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiesPrestec");
            }
        }
        private Nullable<global::System.Int32> _DiesPrestec;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomBiblioteca
        {
            get
            {
                return _NomBiblioteca;
            }
            set
            {
                ReportPropertyChanging("NomBiblioteca");
                // The second argument, true, lets null through. With false, SetValidValue would
                // throw a ConstraintException on null, as the key strings of
                // View_Alertes_Devolucions do.
                _NomBiblioteca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomBiblioteca");
            }
        }
        private global::System.String _NomBiblioteca;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailContacte
        {
            get
            {
                return _EmailContacte;
            }
            set
            {
                ReportPropertyChanging("EmailContacte");
                _EmailContacte = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailContacte");
            }
        }
        private global::System.String _EmailContacte;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Emailnotificacions
        {
            get
            {
                return _Emailnotificacions;
            }
            set
            {
                ReportPropertyChanging("Emailnotificacions");
                // The timer handler uses this address as the From of every reminder and as both
                // From and To of the administrator report. A null or unparsable value makes every
                // send in a tick return false.
                _Emailnotificacions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Emailnotificacions");
            }
        }
        private global::System.String _Emailnotificacions;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServidorSMTP
        {
            get
            {
                return _ServidorSMTP;
            }
            set
            {
                ReportPropertyChanging("ServidorSMTP");
                // Becomes SmtpClient.Host for both the reminder mails and the report mail.
                _ServidorSMTP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServidorSMTP");
            }
        }
        private global::System.String _ServidorSMTP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PasswordSMTP
        {
            get
            {
                return _PasswordSMTP;
            }
            set
            {
                ReportPropertyChanging("PasswordSMTP");
                // Paired with UsuariSMTP in a NetworkCredential that authenticates each SMTP send.
                _PasswordSMTP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordSMTP");
            }
        }
        private global::System.String _PasswordSMTP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NotificacionsActives
        {
            get
            {
                return _NotificacionsActives;
            }
            set
            {
                ReportPropertyChanging("NotificacionsActives");
                _NotificacionsActives = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificacionsActives");
            }
        }
        private Nullable<global::System.Boolean> _NotificacionsActives;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UsuariSMTP
        {
            get
            {
                return _UsuariSMTP;
            }
            set
            {
                ReportPropertyChanging("UsuariSMTP");
                _UsuariSMTP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsuariSMTP");
            }
        }
        private global::System.String _UsuariSMTP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PortSMTP
        {
            get
            {
                return _PortSMTP;
            }
            set
            {
                ReportPropertyChanging("PortSMTP");
                // The timer handler casts this value to int. A null port makes that cast throw
                // InvalidOperationException before any mail of that tick goes out.
                _PortSMTP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortSMTP");
            }
        }
        private Nullable<global::System.Int32> _PortSMTP;

        #endregion

    
    }
}
