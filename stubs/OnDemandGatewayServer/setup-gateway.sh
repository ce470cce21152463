#!/bin/sh
# Gives a gateway folder the credentials the installer would (outside this repository the MSI
# installer and the cloud's Certificate and Tunnel Managers do it): the gateway's key (id_rsa1) and
# certificate (machine store, OPGCert.pfx, cert_bytes), its tunnel settings (server, remote_port,
# ssh_config, ssh_known_hosts), and a local sshd standing for the cloud's SSH cluster: user OPGID
# with the gateway's key, on 127.0.0.1:SSHPORT.
# Usage: setup-gateway.sh <gateway folder> [OPGID] [SSHPORT] [REMOTEPORT]
set -e
DIR=$(cd "$1" && pwd)
OPGID=${2:-0a1b2c3d4e5f60718293a4b5c6d7e8f9}
SSHPORT=${3:-2222}
REMOTEPORT=${4:-20300}
SSHD=/tmp/opg-sshd-$SSHPORT
# The gateway names these files with Windows separators: on Linux "OpenSSH\bin\" is one folder name
# and "OpenSSH\bin\id_rsa1" one file name; the gateway reads both forms.
BIN="$DIR/OpenSSH\\bin\\"
mkdir -p "$BIN" "$SSHD" /run/sshd

# The gateway's identity is made once per OPGID and kept beside the sshd; the machine store holds
# only its certificate for that OPGID.
KEYS="$SSHD/$OPGID"
if [ ! -f "$KEYS/id_rsa1" ]; then
  mkdir -p "$KEYS"
  openssl genrsa -traditional -out "$KEYS/id_rsa1" 2048 2>/dev/null
  openssl req -x509 -new -key "$KEYS/id_rsa1" -subj "/CN=$OPGID" -days 3650 -out "$KEYS/opg.crt"
fi
cp "$KEYS/id_rsa1" "$BIN/id_rsa1"
chmod 600 "$BIN/id_rsa1"
cp "$KEYS/opg.crt" "$DIR/opg.crt"
for HASH in $(certmgr -list -c -m My 2>/dev/null | awk -v s="CN=$OPGID" '$1=="Subject" && $3==s {m=1} $1=="Unique" && m {print $3; m=0}'); do
  certmgr -del -c -m My "$HASH" >/dev/null
done
certmgr -add -c -m My "$DIR/opg.crt" >/dev/null
PASS=$(printf %s "$OPGID" | cut -c1-30)
openssl pkcs12 -export -in "$DIR/opg.crt" -inkey "$BIN/id_rsa1" -passout "pass:$PASS" -out "$DIR/OPGCert.pfx"
openssl x509 -in "$DIR/opg.crt" -outform der | base64 -w0 > "$DIR/cert_bytes"

[ -f "$SSHD/host_ed25519" ] || ssh-keygen -q -t ed25519 -N '' -f "$SSHD/host_ed25519"
echo "127.0.0.1 $(cut -d' ' -f1,2 "$SSHD/host_ed25519.pub")" > "$BIN/ssh_known_hosts"
printf 'Port %s\nPasswordAuthentication no\nPubkeyAuthentication yes\n' "$SSHPORT" > "$BIN/ssh_config"
cp "$BIN/ssh_config" "$DIR/OpenSSH\\bin\\ssh_config"
cp "$BIN/id_rsa1" "$DIR/OpenSSH\\bin\\id_rsa1"

# A gateway id is 32 characters, longer than useradd takes: the account is written directly.
if ! id "$OPGID" >/dev/null 2>&1; then
  echo "$OPGID:x:$(awk -F: 'BEGIN{m=1000}$3>=m&&$3<60000{m=$3+1}END{print m}' /etc/passwd):65534::/home/$OPGID:/bin/sh" >> /etc/passwd
  mkdir -p "/home/$OPGID"
fi
HOME_DIR=$(getent passwd "$OPGID" | cut -d: -f6)
mkdir -p "$HOME_DIR/.ssh"
ssh-keygen -y -f "$BIN/id_rsa1" > "$HOME_DIR/.ssh/authorized_keys"
chown -R "$OPGID" "$HOME_DIR/.ssh"
chmod 700 "$HOME_DIR/.ssh"; chmod 600 "$HOME_DIR/.ssh/authorized_keys"

cat > "$SSHD/sshd_config" <<CONF
Port $SSHPORT
ListenAddress 127.0.0.1
HostKey $SSHD/host_ed25519
PidFile $SSHD/sshd.pid
PubkeyAuthentication yes
PubkeyAcceptedAlgorithms +ssh-rsa
PasswordAuthentication no
KbdInteractiveAuthentication no
UsePAM no
AllowTcpForwarding yes
CONF
[ -f "$SSHD/sshd.pid" ] && kill "$(cat "$SSHD/sshd.pid")" 2>/dev/null || true
/usr/sbin/sshd -f "$SSHD/sshd_config"

CONFIG="$DIR/Galbemex.Services.OPGateway.OPGatewayService.exe.Config"
sed -i -e "s#key=\"OPGID\" value=\"[^\"]*\"#key=\"OPGID\" value=\"$OPGID\"#" \
       -e "s#key=\"server\" value=\"[^\"]*\"#key=\"server\" value=\"$OPGID@127.0.0.1\"#" \
       -e "s#key=\"remote_port\" value=\"[^\"]*\"#key=\"remote_port\" value=\"$REMOTEPORT\"#" "$CONFIG"
echo "Gateway $OPGID in $DIR; sshd on 127.0.0.1:$SSHPORT; remote port $REMOTEPORT"
