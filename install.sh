#!/usr/bin/env bash
# Installs what the build, the program and its tests need on a clean Debian machine:
# Mono with Windows Forms, gcc for stubs/kernel32.c, and Xvfb for a display. Safe to run twice.
set -e
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
$SUDO apt-get update -qq
DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq \
    mono-runtime mono-devel libmono-system-windows-forms4.0-cil libgdiplus \
    libmono-system-runtime-serialization4.0-cil libmono-system-xml-linq4.0-cil \
    gcc xvfb xauth > /dev/null
