#!/bin/sh
# Makes a local CA and a certificate for localhost/127.0.0.1 for the integrators stand-in (once; kept in certs/, git-ignored),
# and installs the CA into the system store (update-ca-certificates; ca-certificates-mono copies it into Mono's store).
set -e
cd "$(dirname "$0")"
mkdir -p certs && cd certs
if [ ! -f server.crt ] || [ ! -f server.key ] || [ ! -f ca.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout ca.key -out ca.crt -subj "/CN=BrideBex Integrators Stand-in CA" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=localhost" 2>/dev/null
  printf 'subjectAltName=DNS:localhost,IP:127.0.0.1,IP:::1\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' > server.ext
  openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile server.ext -out server.crt 2>/dev/null
  rm -f server.csr server.ext
fi
if ! cmp -s ca.crt /usr/local/share/ca-certificates/bridebex-integrators-ca.crt; then
  cp ca.crt /usr/local/share/ca-certificates/bridebex-integrators-ca.crt
  update-ca-certificates >/dev/null
fi
# Mono (BTLS) reads its own store; the ca-certificates-mono hook does not always refresh it, so sync it here too.
if command -v cert-sync >/dev/null; then cert-sync --quiet /etc/ssl/certs/ca-certificates.crt; fi
echo "certificate: $(pwd)/server.crt (CA installed)"
