#!/usr/bin/python3
# 代用品: @Smail (Windows のコマンドライン送信プログラム smail.exe、メールプログラム 1)。
# Form3.cs SendMail_SMail が組み立てるコマンドラインを受ける:
#   -h<SMTPサーバ> -f"<送信元>" -s"<件名>" [-p<優先度>] -F"<本文ファイル>" <宛先>[,BCC:<宛先>] [追加オプション]
# 本文ファイル (cp932) をメールにして、SMTP サーバ (25番) に渡す。
# 終了コードは Form3.cs が読む表のとおり (0 送信OK、1 送信先不明、2 本文ファイルなし、
# 6 ホスト名が解釈できない、8 接続エラー、9 送信エラー、11 ハンドリングエラー、12 サーバ指定なし、17 オプション指定エラー)。

import os
import smtplib
import socket
import sys

import mailmsg


def main(args):
	host = None
	mail_from = ''
	subject = ''
	priority = ''
	body_file = None
	to_list = []
	bcc_list = []

	for arg in args:
		if arg.startswith('-h'):
			host = arg[2:]
		elif arg.startswith('-f'):
			mail_from = arg[2:]
		elif arg.startswith('-s'):
			subject = arg[2:]
		elif arg.startswith('-p'):
			priority = arg[2:]
		elif arg.startswith('-F'):
			body_file = arg[2:]
		elif arg.startswith('-'):
			return 17
		else:
			# 宛先はカンマ区切り、BCC: を付けたものは BCC
			for addr in arg.split(','):
				if addr.upper().startswith('BCC:'):
					bcc_list.append(addr[4:])
				elif addr != '':
					to_list.append(addr)

	if not to_list:
		return 1
	if not host:
		return 12
	if body_file is None or not os.path.isfile(mailmsg.windows_path(body_file)):
		return 2

	body = mailmsg.read_text(body_file)
	envelope_from, msg = mailmsg.make_message(mail_from, to_list, subject, body, priority)

	try:
		mailmsg.send(host, 25, envelope_from, to_list + bcc_list, msg)
	except socket.gaierror:
		return 6
	except smtplib.SMTPServerDisconnected:
		return 9
	except smtplib.SMTPException:
		return 11
	except OSError:
		return 8
	return 0


if __name__ == '__main__':
	sys.exit(main(sys.argv[1:]))
