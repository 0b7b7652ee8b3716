#!/bin/bash
# Starts the client as the README says: builds it, starts cupsd with the PDF queue, the gateway
# stand-in (stubs/GateWayServer, port 8732 as App.config's ServiceURI says) and the payment stand-in
# (stubs/PaymentServer, port 8095 as the seeded Tb_SysOrganPay says), then runs TicketClient.exe
# under Mono with MONO_IOMAP=all, under xvfb-run when there is no display.
# The stand-ins are stopped when the client ends.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build TicketClient/TicketClient.csproj -v q -nologo
dotnet build stubs/GateWayServer/GateWayServer.csproj -v q -nologo
dotnet build stubs/PaymentServer/PaymentServer.csproj -v q -nologo
bash stubs/start-cups.sh || true

BIN="$PWD/TicketClient/bin/Debug"
mono stubs/GateWayServer/bin/Debug/GateWayServer.exe --port 8732 --models "$BIN" &
GATEWAY=$!
mono stubs/PaymentServer/bin/Debug/PaymentServer.exe 8095 </dev/null &
PAYMENT=$!
trap 'kill $GATEWAY $PAYMENT 2>/dev/null || true' EXIT
for i in $(seq 1 40); do
  (exec 3<>/dev/tcp/127.0.0.1/8732) 2>/dev/null && break
  sleep 0.25
done

cd "$BIN"
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono TicketClient.exe
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono TicketClient.exe
fi
