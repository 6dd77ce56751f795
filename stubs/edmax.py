#!/usr/bin/python3
# 代用品: Edmax (Windows のメーラー、メールプログラム 3)。
# Form3.cs SendMail_Edmax が組み立てるコマンドラインを受ける:
#   /A=<宛先> /T=1 "<本文ファイル>"
# /T=1 のときは本文ファイル (cp932) の 1 行目が件名、2 行目からが本文。
# 送信はせず、下書きとして 1 通 1 ファイルで保存する。
# 保存先は環境変数 EDMAX_DRAFT_DIR、なければ自分と同じフォルダの edmax_draft。
# 下書きファイルは cp932、CRLF: "To: <宛先>"、"Subject: <件名>"、空行、本文。

import datetime
import os
import sys

HERE = os.path.dirname(os.path.abspath(__file__))


def main(args):
	to_addr = ''
	title_line = False
	body_file = None
	for arg in args:
		if arg.upper().startswith('/A='):
			to_addr = arg[3:]
		elif arg.upper().startswith('/T='):
			title_line = arg[3:] == '1'
		else:
			# Windows のプログラムと同じく \ も区切りとして受け付ける
			body_file = arg.replace('\\', '/')
	if body_file is None:
		return 1

	with open(body_file, encoding='cp932', newline='') as f:
		text = f.read()
	subject = ''
	if title_line:
		subject, _, text = text.partition('\r\n')

	draft_dir = os.environ.get('EDMAX_DRAFT_DIR') or os.path.join(HERE, 'edmax_draft')
	os.makedirs(draft_dir, exist_ok=True)
	name = 'draft_' + datetime.datetime.now().strftime('%Y%m%d-%H%M%S') + '_' + str(os.getpid()) + '.txt'
	with open(os.path.join(draft_dir, name), 'w', encoding='cp932', newline='') as f:
		f.write('To: ' + to_addr + '\r\n')
		f.write('Subject: ' + subject + '\r\n')
		f.write('\r\n')
		f.write(text)
	return 0


if __name__ == '__main__':
	sys.exit(main(sys.argv[1:]))
