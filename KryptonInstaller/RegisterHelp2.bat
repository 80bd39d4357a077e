#!/bin/sh
# Stands in for the Help 2 registration, which can't be had here: records in the
# folder it is given ($1) that the help there is registered.
echo "Help registered: $1" > "$1/Help2Registration.txt"
echo "Registered the help in $1"
