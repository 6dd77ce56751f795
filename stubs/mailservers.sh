#!/bin/bash
# 代用品: 利用者のメールサーバ (SMTP 25番 / POP3 110番) を 127.0.0.1 に立てる。
#   SMTP: Debian の python3-aiosmtpd (Mailbox ハンドラ) が受けたメールを maildir に置く。
#   POP3: Debian の dovecot-pop3d (dovecot.conf, ユーザーは dovecot.passwd) が同じ maildir を見せる。
# 使い方: mailservers.sh start | stop   (root で動かす。25番と110番を使うため)
# maildir は環境変数 AS_MAILDIR (既定 /tmp/as_maildir)、作業用フォルダは /tmp/as_mailserver。

STUBS_DIR=$(cd "$(dirname "$0")" && pwd)
MAILDIR=${AS_MAILDIR:-/tmp/as_maildir}
WORK=/tmp/as_mailserver

# ポートが応答するまで待つ (最大 20 秒)
wait_port() {
	for i in $(seq 1 40); do
		if (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; then
			return 0
		fi
		sleep 0.5
	done
	echo "port $1 does not answer" >&2
	return 1
}

start() {
	umask 022
	mkdir -p "$WORK/run" "$WORK/state" "$WORK/home" "$MAILDIR/cur" "$MAILDIR/new" "$MAILDIR/tmp"
	cp "$STUBS_DIR/dovecot.passwd" "$WORK/passwd"
	# dovecot は nobody として maildir を読み書きする
	chown -R nobody:nogroup "$MAILDIR" "$WORK/home"

	# SMTP (root のまま 25 番で待ち受ける: -n)
	/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$MAILDIR" \
		> "$WORK/smtp.log" 2>&1 &
	echo $! > "$WORK/smtp.pid"

	# POP3 (dovecot は自分でバックグラウンドに回り master.pid を書く)
	/usr/sbin/dovecot -c "$STUBS_DIR/dovecot.conf" -o "mail_location=maildir:$MAILDIR" || return 1

	wait_port 25 && wait_port 110
}

# プロセスを止めて、終わるまで待つ (10 秒で終わらなければ強制終了)
stop_pid() {
	kill "$1" 2>/dev/null || return 0
	for i in $(seq 1 20); do
		kill -0 "$1" 2>/dev/null || return 0
		sleep 0.5
	done
	kill -9 "$1" 2>/dev/null
	return 0
}

stop() {
	if [ -f "$WORK/smtp.pid" ]; then
		stop_pid "$(cat "$WORK/smtp.pid")"
		rm -f "$WORK/smtp.pid"
	fi
	if [ -f "$WORK/run/master.pid" ]; then
		stop_pid "$(cat "$WORK/run/master.pid")"
	fi
	return 0
}

case "$1" in
	start) start ;;
	stop) stop ;;
	*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
