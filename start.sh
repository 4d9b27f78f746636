#!/usr/bin/env bash
# Builds the site and starts it on 127.0.0.1 with its stand-ins: the site under fastcgi-mono-server4 behind
# nginx, and the Orchestrator web service stand-in. The stand-ins' files live in $APPAPPROVAL_DATA (default
# run/), filled from the samples in stubs/ where missing. Runs until stopped (Ctrl+C).
set -eu
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
export APPAPPROVAL_DATA=${APPAPPROVAL_DATA:-$root/run}
export PATH="$root/.tools:$PATH"
data=$APPAPPROVAL_DATA
mkdir -p "$data/nginx"
[ -e "$data/root.sms.Site_PS1.txt" ] || cp "$root/stubs/System.Management/root.sms.Site_PS1.txt" "$data/"
[ -e "$data/runbooks.txt" ] || cp "$root/stubs/Orchestrator/runbooks.txt" "$data/"
{ dotnet build src/AppApproval.csproj && dotnet build stubs/Orchestrator/Orchestrator.csproj; } >"$data/build.log" 2>&1 ||
    { cat "$data/build.log" >&2; exit 1; }
cat > "$data/nginx/nginx.conf" <<CONF
daemon off;
pid $data/nginx/nginx.pid;
error_log $data/nginx/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $data/nginx/body;
    fastcgi_temp_path $data/nginx/fastcgi;
    proxy_temp_path $data/nginx/proxy;
    uwsgi_temp_path $data/nginx/uwsgi;
    scgi_temp_path $data/nginx/scgi;
    server {
        listen 127.0.0.1:8470;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:8471;
        }
    }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:8471 >"$data/mono.log" 2>&1 &
nginx -c "$data/nginx/nginx.conf" &
dotnet "$root/stubs/Orchestrator/bin/Debug/net10.0/Orchestrator.dll" "$data/runbooks.txt" 8472 &
for i in $(seq 120); do
    curl -sf -o /dev/null http://127.0.0.1:8470/WebForm1.aspx && break
    sleep 1
done
echo "AppApproval: http://127.0.0.1:8470/Default.aspx?UID=<RequestGuid>"
wait
