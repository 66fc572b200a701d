#!/bin/bash
# Stand-in for the tax authority's certificates: makes in DIR a CA, the TLS certificate of the
# service stand-in (127.0.0.1), the service's encryption key (at.pfx / at.pem, serial 0A7001) and
# a company's client certificate (client.pfx, serial 0C1001, for NIF 599999993), all PFX with password "standin"
# (-legacy, which Mono reads). Then, for this user's Mono: trusts the CA, puts at.pem in
# TrustedPeople and the client certificate with its key in My, as cAtDadosTransp looks them up.
# Usage: make-certs.sh DIR (certificates already in DIR are installed again, not made anew)
set -e
dir="$1"; mkdir -p "$dir"; cd "$dir"
if [ ! -f client.pfx ]; then
subj() { openssl req -new -newkey rsa:2048 -nodes -keyout "$1.key" -subj "$2" -out "$1.csr" 2>/dev/null; }
# The CA's name is new each time: Mono's trust store keeps the first CA of a name.
openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 365 -subj "/CN=AT stand-in CA $(date +%s)" 2>/dev/null
subj server "/CN=127.0.0.1"
printf "subjectAltName=IP:127.0.0.1\nextendedKeyUsage=serverAuth\n" > server.ext
openssl x509 -req -in server.csr -CA ca.pem -CAkey ca.key -set_serial 0x5E0001 -days 365 -extfile server.ext -out server.pem 2>/dev/null
subj client "/CN=Empresa de Teste/serialNumber=599999993"
printf "extendedKeyUsage=clientAuth\n" > client.ext
openssl x509 -req -in client.csr -CA ca.pem -CAkey ca.key -set_serial 0x0C1001 -days 365 -extfile client.ext -out client.pem 2>/dev/null
openssl req -x509 -newkey rsa:2048 -nodes -keyout at.key -out at.pem -days 365 -subj "/CN=AT stand-in" -set_serial 0x0A7001 2>/dev/null
for n in server client at; do
    openssl pkcs12 -export -legacy -in $n.pem -inkey $n.key -out $n.pfx -passout pass:standin
done
openssl x509 -in at.pem -outform der -out at.cer
openssl x509 -in client.pem -outform der -out client.cer
fi
cert-sync --quiet --user ca.pem > /dev/null
# certmgr knows no TrustedPeople store: Mono reads the .cer files of the store's folder.
mkdir -p "$HOME/.config/.mono/certs/TrustedPeople"
cp at.cer "$HOME/.config/.mono/certs/TrustedPeople/at-stand-in.cer"
certmgr -add -c My client.cer > /dev/null
certmgr -importKey -c -p standin My client.pfx > /dev/null
echo "ATCertSN=0A7001 ClientCertSN=0C1001"
