# smail.py と ssmail.py が使う部品: メールを組み立てて SMTP サーバに渡す。
# 日本語のメールは ISO-2022-JP (JIS にない文字があるときは UTF-8) で送る。

import smtplib
from email.header import Header
from email.mime.text import MIMEText
from email.utils import formataddr, formatdate, make_msgid, parseaddr


def windows_path(path):
	# Windows のプログラムと同じく \ も区切りとして受け付ける
	return path.replace('\\', '/')


def read_text(path):
	# Form3 が書く本文ファイルは cp932
	with open(windows_path(path), encoding='cp932', newline='') as f:
		return f.read().replace('\r\n', '\n')


def make_message(mail_from, to_list, subject, body, priority=''):
	name, addr = parseaddr(mail_from)
	charset = 'iso-2022-jp'
	try:
		(name + subject + body).encode(charset)
	except UnicodeEncodeError:
		charset = 'utf-8'
	msg = MIMEText(body, 'plain', charset)
	msg['From'] = formataddr((name, addr), charset) if name else addr
	msg['To'] = ', '.join(to_list)
	msg['Subject'] = Header(subject, charset)
	msg['Date'] = formatdate(localtime=True)
	msg['Message-ID'] = make_msgid()
	if priority != '':
		msg['X-Priority'] = priority
	return addr, msg


def send(host, port, envelope_from, rcpt_list, msg):
	smtp = smtplib.SMTP(host, port, timeout=60)
	smtp.send_message(msg, envelope_from, rcpt_list)
	smtp.quit()
