#!/bin/sh
# Runs the task through example/Agent.cs as the plugin host does.
set -e
run() { dotnet run example/Agent.cs -- host=127.0.0.1 login=sa password='p;w=1' dbName=db "$@" 2>&1; }
run port=0 | grep -m1 PluginNotConfiguredException
got=$(mktemp)
timeout 60 python3 -c 'import socket
print("byte", socket.create_server(("127.0.0.1", 14330)).accept()[0].recv(1)[0])' > "$got" &
sleep 2
run port=14330 | grep -F '[isConnected, False]'
wait $!
grep -x 'byte 18' "$got"
