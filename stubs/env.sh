# Sourced by start.sh and test.sh. Builds the preload library that stands in for a serial port's
# modem-control lines on the radio module stand-in's pseudo-terminal (ptyfix.c), and points Mono at
# it and at the font config that stands in for "Microsoft Sans Serif" (fonts.conf).
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
mkdir -p "$stubs/bin"
if [ ! "$stubs/bin/ptyfix.so" -nt "$stubs/ptyfix.c" ]; then
    gcc -shared -fPIC -O2 -o "$stubs/bin/ptyfix.so" "$stubs/ptyfix.c" -ldl || return 1
fi
export LD_PRELOAD="$stubs/bin/ptyfix.so"
export FONTCONFIG_FILE="$stubs/fonts.conf"
