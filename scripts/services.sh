#!/usr/bin/env bash
# 启动程序与测试所需的本机服务：SQL Server 替身(stubs/SqlServer)、FTP 服务器(pyftpdlib)、邮件服务器(aiosmtpd)。
# 用法: source scripts/services.sh   (之后 stop_services 停止)
# 数据目录 IMS_VAR(默认 /tmp/ims-run)：ftp/ 为 FTP 根目录(RePDF、MZPIC)，mail/ 为收到的邮件(Maildir)。
IMS_ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export IMS_VAR="${IMS_VAR:-/tmp/ims-run}"
IMS_PIDS=""

start_services() {
    stop_services
    rm -rf "$IMS_VAR" && mkdir -p "$IMS_VAR/ftp/RePDF" "$IMS_VAR/ftp/MZPIC"
    dotnet build -nologo -v q "$IMS_ROOT/stubs/SqlServer/SqlServer.csproj" -o "$IMS_VAR/sqlserver" >/dev/null || return 1
    dotnet "$IMS_VAR/sqlserver/SqlServer.dll" 14330 IMS="$IMS_ROOT/src/Sql/IMS.sql" \
        U8="$IMS_ROOT/stubs/SqlServer/U8.sql" EAM="$IMS_ROOT/stubs/SqlServer/EAM.sql" > "$IMS_VAR/sqlserver.log" 2>&1 &
    IMS_PIDS="$IMS_PIDS $!"
    /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d "$IMS_VAR/ftp" -u ims -P ims -w > "$IMS_VAR/ftp.log" 2>&1 &
    IMS_PIDS="$IMS_PIDS $!"
    /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$IMS_VAR/mail" > "$IMS_VAR/smtp.log" 2>&1 &
    IMS_PIDS="$IMS_PIDS $!"
    echo "$IMS_PIDS" > "$IMS_VAR/pids"
    for i in $(seq 1 120); do
        if grep -q "listening" "$IMS_VAR/sqlserver.log" 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null \
            && (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
            return 0
        fi
        sleep 0.5
    done
    echo "services did not start:"; cat "$IMS_VAR"/*.log; return 1
}

stop_services() {
    # 只停止本数据目录启动的进程（进程号可能已被别的进程重用）
    for p in $(cat "$IMS_VAR/pids" 2>/dev/null); do
        if [ -r /proc/$p/cmdline ] && tr '\0' ' ' < /proc/$p/cmdline | grep -q "$IMS_VAR"; then kill $p; fi
    done
    rm -f "$IMS_VAR/pids"
    return 0
}
