#!/bin/sh
# Stand-in support (not the real Digipoort PKI): makes a throw-away test CA, a server certificate
# for 127.0.0.1 and a client certificate signed by the CA, in the folder given (default
# /tmp/biv-test-certificates). Nothing here is committed; every run makes its own.
set -e
dir=${1:-/tmp/biv-test-certificates}
mkdir -p "$dir" && cd "$dir"
openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj "/CN=Digipoort stand-in test CA" -keyout ca.key -out ca.crt 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=127.0.0.1" -keyout server.key -out server.csr 2>/dev/null
printf 'subjectAltName=IP:127.0.0.1\n' > server.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 2 -extfile server.ext -out server.crt 2>/dev/null
openssl pkcs12 -export -in server.crt -inkey server.key -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass: -out server.pfx
openssl req -newkey rsa:2048 -nodes -subj "/CN=Stand-in client/O=Test" -keyout client.key -out client.csr 2>/dev/null
openssl x509 -req -in client.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 2 -out client.crt 2>/dev/null
openssl pkcs12 -export -in client.crt -inkey client.key -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass: -out client.pfx
echo "$(pwd)"
