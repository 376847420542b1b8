#!/bin/sh
# Builds the netapi32 stand-in as libNetapi32.so beside this script (Mono loads it for DllImport "Netapi32").
cd "$(dirname "$0")" && ${CC:-cc} -shared -fPIC -O2 -Wall -o libNetapi32.so netapi32.c
