#!/usr/bin/python3
# 代用品: SSMail (Windows のメール送受信コンポーネント ssmail.exe、メールプログラム 2)。
# Form3.cs SendMail_SSMail が組み立てるコマンドラインを受ける:
#   <宛先> "<件名>" "-f=<本文ファイル>" [追加オプション]
# 設定は自分と同じフォルダの ssmail.ini ([Setup] host, port, address, name, bcc。Form3 が送信の前に書く)。
# 本文ファイル (cp932) をメールにして SMTP サーバに渡す。
# 失敗したときは自分と同じフォルダに ssmail.log (cp932) を書き、1 行目にエラー内容を置く
# (Form3 は 1 行目を読み、カンマを改行にして表示し、ファイルを消す)。成功したときは書かない。

import configparser
import os
import smtplib
import sys

import mailmsg

HERE = os.path.dirname(os.path.abspath(__file__))


def write_log(message):
	with open(os.path.join(HERE, 'ssmail.log'), 'w', encoding='cp932', errors='replace', newline='') as f:
		f.write(message + '\r\n')


def main(args):
	ini = configparser.RawConfigParser()
	ini.read(os.path.join(HERE, 'ssmail.ini'), encoding='cp932')
	setup = ini['Setup'] if ini.has_section('Setup') else {}
	host = setup.get('host', '')
	port = int(setup.get('port', '25') or '25')
	address = setup.get('address', '')
	name = setup.get('name', '')
	bcc = setup.get('bcc', '')

	positional = []
	body_file = None
	for arg in args:
		if arg.startswith('-f='):
			body_file = arg[3:]
		elif arg.startswith('-'):
			write_log('オプション指定エラー,' + arg)
			return 1
		else:
			positional.append(arg)

	if len(positional) < 1 or positional[0] == '':
		write_log('送信先が指定されていません')
		return 1
	to_addr = positional[0]
	subject = positional[1] if len(positional) > 1 else ''
	if host == '':
		write_log('SMTPサーバが指定されていません,ssmail.ini の host を確認してください')
		return 1
	if body_file is None or not os.path.isfile(mailmsg.windows_path(body_file)):
		write_log('本文ファイルが見つかりません,' + str(body_file))
		return 1

	body = mailmsg.read_text(body_file)
	mail_from = name + '<' + address + '>' if name != '' else address
	envelope_from, msg = mailmsg.make_message(mail_from, [to_addr], subject, body)
	rcpt_list = [to_addr]
	if bcc != '':
		rcpt_list.append(bcc)

	try:
		mailmsg.send(host, port, envelope_from, rcpt_list, msg)
	except smtplib.SMTPException as e:
		write_log('SMTPサーバがエラーを返しました,' + str(e).replace(',', ' '))
		return 1
	except OSError as e:
		write_log('SMTPサーバに接続できません,' + host + ':' + str(port) + ',' + str(e).replace(',', ' '))
		return 1
	return 0


if __name__ == '__main__':
	sys.exit(main(sys.argv[1:]))
