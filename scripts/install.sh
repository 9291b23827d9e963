#!/usr/bin/env bash
# 安装运行与测试所需的 Debian 软件包(仅缺少时)
need=""
for p in mono-complete xvfb xauth python3-pyftpdlib python3-aiosmtpd fonts-wqy-zenhei xdg-utils mupdf; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
