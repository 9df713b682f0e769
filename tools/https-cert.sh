#!/bin/bash
# tools/https-cert.sh PORT...: the certificate of the stand-ins' HTTPS services on 127.0.0.1 (Mercury's web service in
# stubs/CardProcessor). Made once (Mono's makecert), kept for each PORT where Mono's HttpListener looks for it
# (~/.config/.mono/httplistener/PORT.cer and .pvk), and added to Mono's user trust store (cert-sync --user).
set -e
D=${XDG_CONFIG_HOME:-$HOME/.config}/.mono/httplistener
mkdir -p "$D"
if [ ! -f "$D/127.0.0.1.cer" ] || [ ! -f "$D/127.0.0.1.pvk" ]; then
  rm -f "$D/127.0.0.1.pvk"
  makecert -r -n "CN=127.0.0.1" -sv "$D/127.0.0.1.pvk" "$D/127.0.0.1.cer" >/dev/null
fi
openssl x509 -inform der -in "$D/127.0.0.1.cer" -out "$D/127.0.0.1.pem"
cert-sync --user "$D/127.0.0.1.pem" >/dev/null
for port in "$@"; do cp "$D/127.0.0.1.cer" "$D/$port.cer"; cp "$D/127.0.0.1.pvk" "$D/$port.pvk"; done
