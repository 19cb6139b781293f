#!/usr/bin/env bash
# 信号発生基板の代役 (スタンドイン): socat で仮想シリアル線を張り、
# 片端をシリアルポート名 (/dev/ttyUSBn) に、もう片端を基板側にする。
#   bash stubs/board.sh start  … 基板が受けたコマンドを表示しながらプログラムを起動する
#   bash stubs/board.sh test   … テストを走らせる (テストは基板側の端を直接読む)
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
work=$(mktemp -d)
n=0
while [ -e /dev/ttyUSB$n ]; do n=$((n + 1)); done
export DDS_PORT=/dev/ttyUSB$n DDS_BOARD_END=$work/board
gcc -shared -fPIC -o "$work/ptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
socat pty,raw,echo=0,link=$DDS_PORT pty,raw,echo=0,link=$DDS_BOARD_END &
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$work"' EXIT
while [ ! -e "$DDS_PORT" ] || [ ! -e "$DDS_BOARD_END" ]; do sleep 0.1; done
#プログラムがポートを閉じ直しても線が切れないよう、両端を開いたままにする
exec 3<>"$DDS_PORT" 4<>"$DDS_BOARD_END"
export LD_PRELOAD=$work/ptyioctl.so
case "${1:-start}" in
start)
    #基板: 10 バイトずつ読んで、チャンネルと周波数を表示する
    while IFS= read -r -N 10 d <&4; do
        if [ "${d:1}" = 000000000 ]; then
            echo "${d:0:1} stop"
        else
            echo "${d:0:1} $((10#${d:1})) Hz"
        fi
    done &
    dotnet build "$root/src" -v q -nologo
    mono "$root/src/bin/Debug/net48/DDS_WIN_CTR.exe"
    ;;
test)
    dotnet test "$root/tests"
    ;;
esac
