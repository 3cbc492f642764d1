#!/bin/sh
# Device stand-in: the SSH server of one simulated device (OpenSSH), usage: sshd.sh <ip> <device folder>.
# root logs in with the password that Evteno.exe.config holds as the setting sshpassword; /root and /tmp are the device folder's root/ and tmp/.
set -e
ip=$1
d=$(cd "$2" && pwd)
mkdir -p /run/sshd "$d/root" "$d/tmp"
[ -f "$d/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$d/ssh_host_ed25519_key"
awk -F: -v OFS=: -v h="$(openssl passwd -6 SSH_PASSWORD)" '$1 == "root" { $2 = h } 1' /etc/shadow > "$d/shadow"
chmod 640 "$d/shadow"
printf '%s\n' "ListenAddress $ip:22" "HostKey /etc/ssh/ssh_host_ed25519_key" "PermitRootLogin yes" \
	"UsePAM no" "PasswordAuthentication yes" "PidFile none" > "$d/sshd_config"
# Private mounts; config and key go over the standard paths, as the state folder may itself lie under /tmp.
exec unshare -m sh -c 'mount --bind "$1/shadow" /etc/shadow &&
	mount --bind "$1/sshd_config" /etc/ssh/sshd_config &&
	mount --bind "$1/ssh_host_ed25519_key" /etc/ssh/ssh_host_ed25519_key &&
	mount --bind "$1/ssh_host_ed25519_key.pub" /etc/ssh/ssh_host_ed25519_key.pub &&
	mount --bind "$1/root" /root && mount --bind "$1/tmp" /tmp &&
	exec /usr/sbin/sshd -D -f /etc/ssh/sshd_config' sh "$d"
