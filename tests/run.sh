#!/bin/bash
# Builds TinyWcfServer, starts it under Mono with its App.config and checks each job once.
cd "$(dirname "$0")/.." && dotnet build src -v q -nologo || exit 1
exe=src/bin/Debug/net48/TinyWcfServer.exe tmp=$(mktemp -d) pass=0 fail=0
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
mkfifo $tmp/in
mono $exe <$tmp/in >$tmp/out 2>&1 & pid=$!
trap 'kill $pid 2>/dev/null; rm -r $tmp' EXIT
exec 3>$tmp/in
for i in $(seq 30); do grep -q started $tmp/out && break; sleep 1; done
check start 'grep -q "Service started. Press <enter> to stop." $tmp/out'
body='<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><Sum xmlns="http://mydomain.com/system/"><a>2</a><b>40</b></Sum></s:Body></s:Envelope>'
check sum 'curl -s -H "Content-Type: text/xml" -H "SOAPAction: http://mydomain.com/system/IWebService/Sum" -d "$body" http://localhost:8733/WebService | grep -q "<SumResult>42</SumResult>"'
timeout 30 mono $exe </dev/null >$tmp/second 2>&1
check failure 'grep -q "^  at " $tmp/second && ! grep -q started $tmp/second'
echo >&3
for i in $(seq 30); do kill -0 $pid 2>/dev/null || break; sleep 1; done
check stop '! kill -0 $pid 2>/dev/null'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
