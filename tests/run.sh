#!/usr/bin/env bash
# テストの実行: ビルド、メールサーバー (stubs/) の起動、Xvfb 上の Mono で xunit コンソールランナー
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/auction_support.Tests -v q -nologo
out=tests/auction_support.Tests/bin/Debug/net48
bash stubs/mailservers.sh start
trap 'bash stubs/mailservers.sh stop' EXIT
MONO_IOMAP=all xvfb-run -a mono $out/xunit.console.exe $out/auction_support.Tests.dll -parallel none
