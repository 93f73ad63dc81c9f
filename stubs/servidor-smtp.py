# Stand-in: engega el servidor SMTP aiosmtpd (Debian) amb STARTTLS obligatori i només accepta l'usuari
# i la contrasenya de la fila 1 de Configuracio (Biblioteca.sql). Els arguments són els d'aiosmtpd.
import functools
import ssl

import aiosmtpd.main
import aiosmtpd.smtp

# El SmtpClient de Mono només ofereix TLS 1.0 (SslProtocols.Default) en el STARTTLS.
crea_context = ssl.create_default_context


def context_tls10(*args, **kwargs):
    context = crea_context(*args, **kwargs)
    context.minimum_version = ssl.TLSVersion.TLSv1
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    return context


def autentica(server, session, envelope, mechanism, auth_data):
    return aiosmtpd.smtp.AuthResult(success=(auth_data.login, auth_data.password) == (b"notificacions", b"notificacions"))


ssl.create_default_context = context_tls10
aiosmtpd.main.SMTP = functools.partial(aiosmtpd.smtp.SMTP, authenticator=autentica, auth_required=True)
aiosmtpd.main.main()
