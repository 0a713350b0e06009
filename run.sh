#!/usr/bin/env bash
# The project's two commands:
#   ./run.sh test                 install what is missing, prepare the database, build, run the tests
#   ./run.sh start <inpatient_no> the same database steps plus examples/sample.sql, then the example
set -euo pipefail
cd "$(dirname "$0")"
export DOCTORSADVICE_DB="${DOCTORSADVICE_DB:-Host=127.0.0.1;Port=5432;Database=doctorsadvice;Username=doctorsadvice;Password=doctorsadvice}"
export PGPASSWORD=doctorsadvice

install_missing() {
	local wanted=(mono-devel xvfb xauth libgdiplus postgresql fonts-wqy-zenhei) missing=()
	for p in "${wanted[@]}"; do dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p"); done
	if ((${#missing[@]})); then
		apt-get update -qq
		DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
	fi
}

prepare_database() {
	if ! pg_isready -q -h 127.0.0.1; then
		[ -n "$(pg_lsclusters -h)" ] || pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -1)" main
		read -r version cluster _ < <(pg_lsclusters -h | head -1)
		pg_ctlcluster "$version" "$cluster" start
		for _ in $(seq 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
	fi
	su postgres -c "PGOPTIONS='-c client_min_messages=warning' psql -q -v ON_ERROR_STOP=1" >/dev/null <<-'SQL'
		SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = 'doctorsadvice';
		DROP DATABASE IF EXISTS doctorsadvice;
		DROP ROLE IF EXISTS doctorsadvice;
		CREATE ROLE doctorsadvice LOGIN PASSWORD 'doctorsadvice';
		CREATE DATABASE doctorsadvice OWNER doctorsadvice;
	SQL
	psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U doctorsadvice -d doctorsadvice -f db/schema.sql >/dev/null
}

case "${1:-}" in
test)
	install_missing
	prepare_database
	dotnet build DoctorsAdvice.sln -nologo -v q
	runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
	set +e
	xvfb-run -a mono "$runner" tests/bin/Debug/net48/DoctorsAdvice.Tests.dll -parallel none | tee /tmp/doctorsadvice-tests.log
	status=${PIPESTATUS[0]}
	set -e
	sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' /tmp/doctorsadvice-tests.log | tail -1 |
		{ read -r total errors failed && echo "tests: $((total - failed)) passed, $((failed + errors)) failed"; } || true
	exit "$status"
	;;
start)
	[ -n "${2:-}" ] || { echo "usage: ./run.sh start <inpatient_no>" >&2; exit 2; }
	install_missing
	prepare_database
	psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U doctorsadvice -d doctorsadvice -f examples/sample.sql >/dev/null
	dotnet build examples/OrderSheetDemo/OrderSheetDemo.csproj -nologo -v q
	demo=(mono examples/OrderSheetDemo/bin/Debug/net48/OrderSheetDemo.exe "$2")
	if [ -n "${DISPLAY:-}" ]; then "${demo[@]}"; else xvfb-run -a "${demo[@]}"; fi
	;;
*)
	echo "usage: ./run.sh test | ./run.sh start <inpatient_no>" >&2
	exit 2
	;;
esac
