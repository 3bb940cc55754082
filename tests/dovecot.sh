#!/usr/bin/env bash
# Starts a local dovecot-imapd for trying and testing the program: plain IMAP on 127.0.0.1:PORT,
# user alice, password secret, folders separated by '/' as Gmail does. Run as root.
# Usage: tests/dovecot.sh DIR PORT   (stop it with: kill $(cat DIR/run/master.pid))
set -eu
dir=$1 port=$2
export PATH="$PATH:/usr/sbin"
mkdir -p "$dir/run" "$dir/state" "$dir/home"
chmod 1777 "$dir/home"
echo 'alice:{PLAIN}secret' > "$dir/passwd"
cat > "$dir/dovecot.conf" <<CONF
protocols = imap
listen = 127.0.0.1
base_dir = $dir/run
state_dir = $dir/state
log_path = $dir/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
passdb {
  driver = passwd-file
  args = scheme=PLAIN $dir/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$dir/home/%u
}
mail_location = maildir:~/Maildir:LAYOUT=fs
namespace inbox {
  inbox = yes
  separator = /
}
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = $port
  }
  inet_listener imaps {
    port = 0
  }
}
CONF
dovecot -c "$dir/dovecot.conf"
for i in $(seq 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && exit 0
  sleep 0.2
done
echo "dovecot did not start; see $dir/dovecot.log" >&2
exit 1
