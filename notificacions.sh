#!/usr/bin/env bash
# Entorn del servei de notificacions: instal·la el que falta, engega MariaDB i el servidor SMTP
# de localhost, carrega l'esquema i després fa `test` (dotnet test) o `start` (mono-service).
set -euo pipefail
cd "$(dirname "$0")"
DADES=$PWD/.dades
export MONO_EVENTLOG_TYPE=local:$DADES/eventlog NOTIFICACIONS_CORREU=$DADES/correu
mkdir -p "$DADES"

falten=
for paquet in mono-devel mono-4.0-service libmono-system-data-entity4.0-cil mariadb-server python3-aiosmtpd openssl; do
  [ "$(dpkg-query -W -f='${db:Status-Status}' $paquet 2>/dev/null)" = installed ] || falten="$falten $paquet"
done
if [ -n "$falten" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $falten
fi

if ! mariadb-admin ping >/dev/null 2>&1; then
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
if ! mariadb -e 'USE Biblioteca' 2>/dev/null; then
  mariadb -e "CREATE DATABASE Biblioteca; CREATE USER IF NOT EXISTS 'biblioteca'@'localhost' IDENTIFIED BY 'biblioteca';
              GRANT ALL ON Biblioteca.* TO 'biblioteca'@'localhost';"
  mariadb Biblioteca < Notificacions/Biblioteca.sql
fi

# El servidor SMTP demana STARTTLS amb un certificat propi per a localhost, que Mono ha de reconèixer,
# i l'usuari de Configuracio. Cada certificat té un nom propi: cert-sync no canvia bé un certificat per
# un altre amb el mateix nom.
if [ ! -f "$DADES/smtp.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost/O=Notificacions $(date +%s%N)" \
    -addext subjectAltName=DNS:localhost \
    -keyout "$DADES/smtp.key" -out "$DADES/smtp.crt" 2>/dev/null
fi
cert-sync --quiet --user "$DADES/smtp.crt"
if ! (exec 3<>/dev/tcp/localhost/2525) 2>/dev/null; then
  mkdir -p "$NOTIFICACIONS_CORREU"/{new,cur,tmp}
  (/usr/bin/python3 stubs/servidor-smtp.py -n -l localhost:2525 --tlscert "$DADES/smtp.crt" \
    --tlskey "$DADES/smtp.key" -c aiosmtpd.handlers.Mailbox "$NOTIFICACIONS_CORREU" >/dev/null 2>&1 &)
  for i in $(seq 30); do (exec 3<>/dev/tcp/localhost/2525) 2>/dev/null && break; sleep 1; done
fi

case "${1:-}" in
  test) dotnet test ;;
  start)
    dotnet build Notificacions/Notificacions.csproj
    mono-service -l:"$DADES/notificacions.lock" -d:"$PWD/Notificacions/bin/Debug/net48" Notificacions.exe ;;
  *) echo "ús: $0 test|start" >&2; exit 2 ;;
esac
