#!/usr/bin/env bash
# テストの実行: ビルド、メールサーバー (stubs/) の起動、Xvfb 上の Mono で xunit コンソールランナー
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/auction_support.Tests -v q -nologo
out=tests/auction_support.Tests/bin/Debug/net48
bash stubs/mailservers.sh start
trap 'bash stubs/mailservers.sh stop' EXIT
set +e
MONO_IOMAP=all xvfb-run -a mono $out/xunit.console.exe $out/auction_support.Tests.dll -parallel none | tee $out/result.txt
rc=${PIPESTATUS[0]}
# 集計を「N passed, N failed」の 1 行で出す
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' $out/result.txt |
	while read total errors failed; do echo "tests: $((total - errors - failed)) passed, $((errors + failed)) failed"; done
exit $rc
