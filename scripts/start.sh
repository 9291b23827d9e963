#!/usr/bin/env bash
# 启动服务后在当前 DISPLAY 上运行程序；参数 [窗体编码 [记录编号]] 传给程序
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build -nologo -v q src/IMS.csproj
source scripts/services.sh
start_services
trap stop_services EXIT
MONO_IOMAP=all mono src/bin/Debug/net48/IMS.exe "$@"
